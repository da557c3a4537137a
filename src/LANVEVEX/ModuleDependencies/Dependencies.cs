/*
 * Bundles a shared logger that writes messages, and exceptions through their ToString text,
 * straight to console output.
 */
using System;

namespace LANVEVEX.ModuleDependencies
{
    public class Dependencies
    {
        public Logger Logger { get; } = new Logger();
    }

    public class Logger
    {
        public void Log(string message) => Console.WriteLine(message);

        public void LogException(Exception exception) => Console.WriteLine(exception);
    }
}
