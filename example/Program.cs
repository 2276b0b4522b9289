#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;
using System;

// A plugin's part: Serilog configured with the sink, then a few events of each kind.
Log.Logger = new LoggerConfiguration()
    .MinimumLevel.Verbose()
    .WriteTo.IikoSink()
    .CreateLogger();

Log.Verbose("Verbose {Step}", 1);
Log.Debug("Debug {Step}", 2);
Log.Information("Order {OrderId} opened by {User}", 42, "anna");
Log.Warning("Printer {Name} is slow", "kitchen");
Log.Error(new InvalidOperationException("card declined"), "Payment for order {OrderId} failed", 42);
Log.Error("Sync of {Count} items failed", 3);
Log.Fatal("Plugin {Name} stops", Consts.PluginName);
Log.CloseAndFlush();
