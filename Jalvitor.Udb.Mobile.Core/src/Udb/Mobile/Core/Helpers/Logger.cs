using System;

namespace SPCAPP.Common
{
    /// <summary>The app's error log (the trace of where a failure was caught and what it was).</summary>
    public static class SPCLogger
    {
        public static System.Threading.Tasks.Task LogErrorAsync(string source, string className, string message)
        {
            Jalvitor.Udb.Mobile.Core.Helpers.Logger.Log($"{source}.{className}: {message}");
            return System.Threading.Tasks.Task.CompletedTask;
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// The app's trace log of a caught failure, through the UDB client services' log.
    /// </summary>
    public static class Logger
    {
        /// <summary>The trace of a caught failure's message.</summary>
        public static void Log(string message) => System.Diagnostics.Trace.WriteLine(message);

        /// <summary>The trace of a caught failure's details.</summary>
        public static void Debug(string message) => Log(message);

        public static void LogError(string message, Exception exception)
            => Jalvitor.Udb.Client.Logging.Logger.LogError(message, exception?.TargetSite?.DeclaringType?.Name, exception?.TargetSite?.Name);

        public static void Log(Microsoft.Extensions.Logging.LogLevel level, string message, Exception exception) => LogError(message, exception);
    }

    /// <summary>
    /// Runs work on the UI thread and waits for it.
    /// </summary>
    public static class RunOnUIThread
    {
        public static System.Threading.Tasks.Task ExecuteAsync(Func<System.Threading.Tasks.Task> work)
            => Xamarin.Forms.Device.InvokeOnMainThreadAsync(work);
    }

    /// <summary>
    /// The version of the app's build.
    /// </summary>
    public static class TargetMilestoneInfo
    {
        public static string VersionString => typeof(TargetMilestoneInfo).Assembly.GetName().Version?.ToString();
    }
}
