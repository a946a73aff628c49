namespace Jalvitor.Udb.Mobile.Core.Interfaces.Views.HamburgerMenu
{
    /// <summary>
    /// The menu's web view page (no page of the tree is one).
    /// </summary>
    public interface IWebView
    {
    }
}
