using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>An error the enrollment screens log: what went wrong, where in the flow, and its stack.</summary>
    public sealed class ErrorLogger
    {
        public string Message { get; set; }
        public string Milestone { get; set; }
        public string StackTrace { get; set; }
    }

    /// <summary>Logs the enrollment screens' errors (to the app's debug output).</summary>
    public static class FirstTimeLogger
    {
        public static void Log(List<ErrorLogger> errors)
        {
            foreach (var error in errors)
                System.Diagnostics.Debug.WriteLine($"{error.Milestone}: {error.Message}\n{error.StackTrace}");
        }
    }

    /// <summary>The string helpers of the mailing address screen.</summary>
    public static class StringEqualsExtensions
    {
        /// <summary>Whether the two strings are equal.</summary>
        public static bool StringEquals(this string value, string other) => string.Equals(value, other);

        /// <summary>The automation id of a text: the prefix followed by the text without its blanks.</summary>
        public static string GetAutomationIdFromString(this string value, string prefix) => prefix + value?.Replace(" ", string.Empty);
    }
}
