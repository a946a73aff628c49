namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// The type names of the pages the app looks for on its navigation stack.
    /// </summary>
    public static class PagesName
    {
        public const string LoginPage = "LoginPage";
    }

    /// <summary>
    /// The parts of the locations the app looks for (UriPathHelper.GetLocation).
    /// </summary>
    public static class PathNames
    {
        public const string Login = "login";
    }
}
