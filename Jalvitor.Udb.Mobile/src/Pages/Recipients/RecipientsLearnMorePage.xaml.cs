using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class RecipientsLearnMorePage : RecipientsTemplate
    {
        /// <summary>
        /// Uses the shared recipients template and fills its list with the learn-more topics.
        /// </summary>
        public RecipientsLearnMorePage()
        {
            InitializeComponent();

            _ = this.SetBinding(TitleProperty, nameof(RecipientsLearnMoreViewModel.Title));
            // The page's Items carries the view model's topics (Options), its item command the
            // topic's description command and its button label the button's text.
            _ = this.SetBinding(ItemsProperty, nameof(RecipientsLearnMoreViewModel.Options));
            _ = this.SetBinding(ItemSelectedCommandProperty, nameof(RecipientsLearnMoreViewModel.FullScreenDescriptionCommand));
            _ = this.SetBinding(LearnMoreButtonLabelProperty, nameof(RecipientsLearnMoreViewModel.ButtonText));
        }
    }
}
