namespace Jalvitor.Udb.Mobile
{
    public static class ExceptionConsoleExtensions
    {
        /// <summary>
        /// Writes the failure to the console (the device's log).
        /// </summary>
        public static void WriteToConsole(this System.Exception exception) => System.Console.WriteLine(exception);
    }
}
