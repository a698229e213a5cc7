/*
 * Logs an information, an error with an exception and a warning through the IikoSink, then
 * disposes the logger.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
// The :l specifier renders the string values without quotes.
logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Error(new InvalidOperationException("Order not found"), "Could not close order {OrderId}", 42);
logger.Warning("Printer {Name} is offline", "Kitchen");
logger.Dispose();
