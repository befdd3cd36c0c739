/*
 * Adds IikoSink to Serilog's sink configuration, so WriteTo.IikoSink() registers a new IikoSink,
 * with the format provider defaulting to null.
 */
using System;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
