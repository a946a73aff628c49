using System;
using System.Diagnostics;

namespace Jalvitor.Udb.Client.Logging
{
    /// <summary>
    /// Trace log of the UDB client services (to the process's trace listeners).
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Marks the start of an operation (or what it is about to send or has read).
        /// </summary>
        public static void WriteStart(string message)
        {
            Trace.WriteLine($"{DateTime.UtcNow:O} START {message}");
        }

        /// <summary>
        /// Records a failure with the class and method it happened in.
        /// </summary>
        public static void LogError(string message, string className, string methodName)
        {
            Trace.WriteLine($"{DateTime.UtcNow:O} ERROR {className}.{methodName}: {message}");
        }
    }
}
