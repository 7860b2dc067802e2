// Stand-in for the host's plugin API: writes the plugin log to standard output.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        public static ILog Log { get; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Info(string message) => Write("INFO", message);
            public void Warn(string message) => Write("WARN", message);
            public void Error(string message) => Write("ERROR", message);
            public void Error(string message, Exception exception) => Write("ERROR", message + Environment.NewLine + exception);

            private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
        }
    }
}
