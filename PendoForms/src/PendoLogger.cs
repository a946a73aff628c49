using System;
using System.Diagnostics;

namespace PendoForms
{
    /// <summary>
    /// Prints log messages to the Debug Output console in the IDE.
    /// </summary>
    internal static class PendoLogger
    {
        /// <summary>
        /// Defaults to false, so Debug output stays silent until SetDebugMode(true) is called.
        /// </summary>
        static bool isDebugMode;

        internal static void SetIsDebugMode(bool debugMode)
        {
            isDebugMode = debugMode;
        }

        /// <summary>
        /// Print a Debug log message.
        /// </summary>
        /// <param name="message">Message.</param>
        internal static void Debug(string message)
        {
            // Only Debug is gated; Warn and Error write unconditionally.
            if (isDebugMode)
            {
                Console.WriteLine("Pendo Debug: " + message);
            }
        }

        /// <summary>
        /// Print a Warn log message.
        /// </summary>
        /// <param name="message">Message.</param>
        internal static void Warn(string message)
        {
            // Written with Console.WriteLine whatever the debug setting, so unsupported-feature
            // warnings always appear.
            Console.WriteLine("Pendo Warn: " + message);
        }

        /// <summary>
        /// Print an Error log message.
        /// </summary>
        /// <param name="message">Message.</param>
        internal static void Error(string message)
        {
            Console.WriteLine("Pendo Error: " + message);
        }
    }
}
