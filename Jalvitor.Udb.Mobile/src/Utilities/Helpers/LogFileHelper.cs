using System;
using System.IO;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Appends one-line entries to the app's log file under its local data folder.
    /// </summary>
    public static class LogFileHelper
    {
        static readonly object _lock = new object();

        public static string LogFilePath { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Jalvitor.Udb.Mobile", "app.log");

        /// <summary>
        /// Writes "time marker title: message". A failure to write is ignored, so logging never
        /// breaks the caller.
        /// </summary>
        public static void SimpleLog(string title, string message, string marker)
        {
            try
            {
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, $"{DateTime.Now:o} {marker} {title}: {message}{Environment.NewLine}");
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
