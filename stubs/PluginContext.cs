// Stand-in for the host's plugin API: the host itself is not here, so its plugin log writes each
// entry to the console.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the host hands a plugin; here only its log.
    /// </summary>
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// The host's plugin log: one console line an entry, the level in capitals, then the message.
    /// </summary>
    public class PluginLog
    {
        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
