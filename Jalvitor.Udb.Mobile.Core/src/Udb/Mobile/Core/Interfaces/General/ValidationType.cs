namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The flows the identity scan is opened for (the scan page reads it under
    /// NavigationConstants.ValidationType).
    /// </summary>
    public static class ValidationType
    {
        public const string Registration = nameof(Registration);
    }
}
