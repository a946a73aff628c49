using Rg.Plugins.Popup.Pages;

namespace Jalvitor.Udb.Mobile.UI.Views.CustomViews.Popups
{
    /// <summary>
    /// The popup that wraps a credit card alert (JalvitorInteractionHelper.ShowCCWrapperPopup); a
    /// tap outside it closes it, as for every popup page.
    /// </summary>
    public class CreditCardWrapperPopup : PopupPage
    {
    }
}
