/*
 * A logger that writes each finished log line to standard output through Console.WriteLine.
 */
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin
{
    using global::System;

    internal sealed class IOSLogger : Logger
    {
        protected sealed override void LogLine(string message)
        {
            Console.WriteLine(message);
        }
    }
}
