namespace Jalvitor.Udb.Mobile.Views
{
    /// <summary>
    /// Routes of the screens the security screens open: the login page and the in-app security
    /// question page.
    /// </summary>
    public static class ViewNames
    {
        public const string UdbLoginView = "LoginPage";
        public const string InAppSecurityQuestionView = "YourSecurityQuestionPage";
    }
}
