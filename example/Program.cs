using System;
using Plugin.Extension;
using Serilog;

namespace Example
{
    /// <summary>
    /// Plays the host's part: logs through the sink as a plugin does; the stand-in prints each entry.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger())
            {
                logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Warning("Nothing to sync yet");
                logger.Error(new InvalidOperationException("Connection lost"), "Sync failed");
            }
        }
    }
}
