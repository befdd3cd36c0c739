/*
 * Checks how the sink maps Serilog events onto the host's plugin log, whose entries go to the
 * console. Log swaps in a StringWriter for the console, builds a Verbose logger with the sink,
 * runs the given writes and hands back the captured text. Each test compares that text against the
 * expected level prefix and rendered message.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// Logs through the chain a plugin uses and returns what reached the host's plugin log.
        /// </summary>
        private static string Log(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                // Restoring in finally keeps a failing write from leaving later tests printing
                // into this writer.
                Console.SetOut(original);
            }
            // Turning platform line endings into \n lets the expected strings stay the same on
            // every platform.
            return output.ToString().Replace(Environment.NewLine, "\n");
        }

        [Fact]
        public void InformationGoesToInfo()
        {
            Assert.Equal("INFO started 2\n", Log(l => l.Information("started {Count}", 2)));
        }

        [Fact]
        public void ErrorGoesToErrorWithItsException()
        {
            Assert.Equal("ERROR failed\n", Log(l => l.Error("failed")));
            var output = Log(l => l.Error(new InvalidOperationException("boom"), "failed"));
            Assert.StartsWith("ERROR failed System.InvalidOperationException: boom", output);
        }

        [Fact]
        public void OtherLevelsGoToWarnWithoutTheException()
        {
            // Fatal lands in the Warn branch, which passes only the message, so the exception text
            // is dropped.
            Assert.Equal("WARN stopped\n", Log(l => l.Fatal(new InvalidOperationException("boom"), "stopped")));
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProvider()
        {
            // ru-RU writes the decimal separator as a comma, so 1.5m renders as 1,5.
            Assert.Equal("INFO 1,5\n", Log(l => l.Information("{Value}", 1.5m), new CultureInfo("ru-RU")));
        }
    }
}
