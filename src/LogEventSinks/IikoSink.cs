/*
 * Forwards Serilog events to the host's PluginContext.Log, rendering each message with the sink's
 * format provider and mapping Serilog levels onto the host's Error, Info and Warn calls.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink: ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var msg = logEvent.RenderMessage(_formatProvider);

            // Errors pass their exception along only when one is attached. Every other level,
            // including Verbose, Debug, Warning and Fatal, falls through to Warn.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(msg, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(msg);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(msg);
            }
            else
            {
                PluginContext.Log.Warn(msg);
            }
        }
    }
}
