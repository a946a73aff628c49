namespace Jalvitor.Udb.Mobile.Core.Resources.Strings
{
    /// <summary>
    /// Keys of the app's pages and texts that no store of the tree holds a value for.
    /// </summary>
    public static class Strings
    {
        public const string Url_HtmlViewer_CasttraDBPage = nameof(Url_HtmlViewer_CasttraDBPage);
    }
}
