/*
 * Routes Serilog through the IikoSink at Debug level, logs a startup, a debug and an error event,
 * then flushes.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Debug("Waiting for orders");
Log.Error(new InvalidOperationException("Order 1 not found"), "Order failed");
Log.CloseAndFlush();
