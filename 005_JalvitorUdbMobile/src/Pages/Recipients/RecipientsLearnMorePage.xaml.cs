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
            // The template's generic Items property carries TopicsCollection here, so the names
            // differ by design.
            _ = this.SetBinding(ItemsProperty, nameof(RecipientsLearnMoreViewModel.TopicsCollection));
            _ = this.SetBinding(ItemSelectedCommandProperty, nameof(RecipientsLearnMoreViewModel.ItemSelectedCommand));
            _ = this.SetBinding(LearnMoreButtonLabelProperty, nameof(RecipientsLearnMoreViewModel.LearnMoreButtonLabel));
        }
    }
}
