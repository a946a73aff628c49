using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    /// <summary>
    /// The trading application's completion screen the experience step names when the wizard is left; no file holds it,
    /// so it stands in its plainest form: the store's completion text.
    /// </summary>
    public sealed class TradingCompletionPage : FullScreenBaseContentPage
    {
        public TradingCompletionPage()
        {
            Content = new StackLayout { Padding = 20, Children = { new Label { AutomationId = nameof(TradingCompletionPage), Text = Jalvitor.Udb.Mobile.Resources.TextResources.VerificationProcessComplete } } };
        }
    }
}
