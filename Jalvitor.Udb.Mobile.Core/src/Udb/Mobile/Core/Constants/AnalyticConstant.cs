namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// Names of the analytics events and their data keys; each is recorded under its own name.
    /// </summary>
    public static class AnalyticConstant
    {
        public const string SendCodeOTPEvent = nameof(SendCodeOTPEvent);
        public const string HasSucceeded = nameof(HasSucceeded);
    }
}
