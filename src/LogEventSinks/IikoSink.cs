/*
 * Forwards Serilog events to the host's PluginContext.Log, rendering each message with the format
 * provider given at construction and mapping its level.
 */
using System;
using Serilog.Core;
using Serilog.Events;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var logMessage = logEvent.RenderMessage(_formatProvider);

            // Only Error passes the exception along; Information maps to Info, and every other
            // level, Fatal included, falls through to Warn.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(logMessage, logEvent.Exception);
            } else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(logMessage);
            } else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(logMessage);
            } else 
            {
                PluginContext.Log.Warn(logMessage);
            }
        }
    }
}
