namespace Jalvitor.Udb.Mobile.Core.Constants
{
    /// <summary>
    /// The keys of the toast texts in the app's text resources, each valued by its name.
    /// </summary>
    public static class ToastMessageKey
    {
        public const string ToastContentDetailReRecord = nameof(ToastContentDetailReRecord);
    }
}
