namespace Jalvitor.Udb.Mobile.Core.Interfaces.Views.HamburgerMenu
{
    /// <summary>
    /// The menu's web view page: the in-app web page, WebViewPage, is one.
    /// </summary>
    public interface IWebView
    {
    }
}
