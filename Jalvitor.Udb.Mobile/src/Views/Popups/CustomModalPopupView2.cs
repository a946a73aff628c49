using Rg.Plugins.Popup.Pages;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The popup the retry screen's skip-for-now button shows; no file gives its content, so it
    /// holds none, and a tap outside it closes it.
    /// </summary>
    public sealed class CustomModalPopupView2 : PopupPage
    {
    }
}
