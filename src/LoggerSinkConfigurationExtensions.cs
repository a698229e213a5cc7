/*
 * Lets a Serilog configuration call WriteTo.IikoSink(), which builds one IikoSink and passes it
 * the optional format provider, defaulting to null.
 */
using System;
using Serilog;
using Serilog.Configuration;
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
