using Jalvitor.Udb.Mobile.UIControls.Pages;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class OffersPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Builds the page from its XAML. Named elements are usable only after this call.
        /// </summary>
        public OffersPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An offer's button: the tap is recorded for the offer's experience, and its link opens
        /// through the offers tile (an app link on its screen, another address in the web view).
        /// </summary>
        private void OnLearnMoreClicked(object sender, System.EventArgs e)
        {
            if (BindingContext is ViewModels.OffersPageViewModel page && (sender as BindableObject)?.BindingContext is Core.Models.Observable.OfferTileModel offer && offer.LearnMore != null)
            {
                page.OffersTileViewModel.IsClickedStat(offer.TreatmentId);
                page.OffersTileViewModel.OpenUrlInWebBrowser(offer.LearnMore.Interaction);
            }
        }
    }
}
