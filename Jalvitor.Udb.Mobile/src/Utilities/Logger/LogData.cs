namespace Jalvitor.Udb.Mobile.Utils.Logger
{
    /// <summary>
    /// The screens' log lines, written as BaseViewModel writes its exceptions.
    /// </summary>
    public static class LogData
    {
        /// <summary>
        /// Writes a warning with the class and the action it happened in.
        /// </summary>
        public static void LogWarning(string message, string className, string action)
            => System.Diagnostics.Debug.WriteLine($"{className}: {message} ({action})");
    }
}
