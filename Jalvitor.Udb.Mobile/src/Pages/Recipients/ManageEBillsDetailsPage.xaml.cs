/*
 * Binds the e-bills management page to its view model: the title, the full-screen description
 * items, whether the reactivate and remove options show, and the command behind each option. The
 * constructor sets no binding context itself, so each path resolves against whatever context the
 * page is given.
 */
using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ManageEBillsDetailsPage : RecipientsTemplate
    {
        public ManageEBillsDetailsPage()
        {
            // Builds the XAML-defined layout before any binding is added.
            InitializeComponent();

            _ = this.SetBinding(TitleProperty, nameof(ManageEBillsDetailsViewModel.Title));
            _ = this.SetBinding(ItemsFullScreenProperty, nameof(ManageEBillsDetailsViewModel.DescriptionItems));
            _ = this.SetBinding(ReactivateEBillsVisibilityProperty, nameof(ManageEBillsDetailsViewModel.ReactivateEBillsVisibility));
            _ = this.SetBinding(RemoveEBillsVisibilityProperty, nameof(ManageEBillsDetailsViewModel.RemoveEBillsVisibility));
            _ = this.SetBinding(RemoveEbillsCommandProperty, nameof(ManageEBillsDetailsViewModel.RemoveEbillsCommand));
            _ = this.SetBinding(ReactivateEbillsCommandProperty, nameof(ManageEBillsDetailsViewModel.ReactivateEbillsCommand));
        }
    }
}
