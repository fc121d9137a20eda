/*
 * Routes Serilog events of every level to the host plugin log, writes three sample events, then
 * flushes the logger.
 */
using Plugin.Extension;
using Serilog;
using System;

Log.Logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin:l} {Release:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Warning("No orders to send");
Log.Error(new InvalidOperationException("Order not found"), "Order failed");
Log.CloseAndFlush();
