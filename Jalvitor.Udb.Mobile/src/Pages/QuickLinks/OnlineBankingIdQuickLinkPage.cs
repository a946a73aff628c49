using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The page a home-screen quick link opens for the online banking ID reset; the flow's request is
    /// the device information's quick-link request.
    /// </summary>
    public sealed class OnlineBankingIdQuickLinkPage : ContentPage
    {
    }
}
