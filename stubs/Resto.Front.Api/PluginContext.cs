// Stand-in for the host program's plugin API: only what Plugin.Extension calls.
// Its log writes each call as one line to standard output, the level word first.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// What the host hands a plugin; here only its log.
    /// </summary>
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    /// <summary>
    /// The host's log: one line a call on standard output.
    /// </summary>
    public class HostLog
    {
        public void Info(string message) => Console.WriteLine("INFO " + message);

        public void Warn(string message) => Console.WriteLine("WARN " + message);

        public void Error(string message) => Console.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
    }
}
