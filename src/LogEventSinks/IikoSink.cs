/*
 * Forwards Serilog events to the iiko front log, rendering each message with an optional format
 * provider and mapping Serilog levels onto the host's Error, Info and Warn calls.
 */
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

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
            string logMessage = logEvent.RenderMessage(_formatProvider);

            // Only Error events pass the exception along; Information goes to Info, and every
            // other level, Fatal and Debug included, falls through to Warn.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(logMessage, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(logMessage);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(logMessage);
            }
            else
            {
                PluginContext.Log.Warn(logMessage);
            }
        }
    }
}
