// Stand-in for the host terminal's plug-in API: the terminal log writes each entry to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static readonly Log Log = new Log();
    }

    public class Log
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + Environment.NewLine + exception);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
