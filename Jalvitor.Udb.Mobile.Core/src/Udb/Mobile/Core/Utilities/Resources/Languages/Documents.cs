namespace Jalvitor.Udb.Mobile.Core.Utilities.Resources.Languages
{
    /// <summary>
    /// The text keys of the documents' messages, looked up in the app's text resources.
    /// </summary>
    public static class Documents
    {
        public const string PermissionDenied = nameof(PermissionDenied);
    }
}
