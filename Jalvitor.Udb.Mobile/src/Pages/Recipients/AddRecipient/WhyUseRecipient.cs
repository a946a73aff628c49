using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The screen the payee search's why-use-a-recipient button opens (no file holds it): its tooltip's
    /// title and description from the text store.
    /// </summary>
    public sealed class WhyUseRecipient : ContentPage
    {
        public WhyUseRecipient()
        {
            Title = TextResources.SearchRecipientSecondTooltip;
            Content = new Label { Text = TextResources.SearchRecipientSecondTooltipDescription };
        }
    }
}
