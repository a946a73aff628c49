/*
 * Binds a recipients-template page's title, full-screen item list and item tap command to
 * same-named properties of a SetUpEBillAccountSelectorViewModel.
 */
using Jalvitor.Udb.Mobile.Pages.Recipients;
using Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SetUpEBillAccountSelectorPage : RecipientsTemplate
    {
        /// <summary>
        /// Lists existing bill accounts in the full-screen items slot, and a tap runs
        /// ItemSelectedCommand.
        /// </summary>
        public SetUpEBillAccountSelectorPage()
        {
            InitializeComponent();

            // These paths are only names; they resolve against whatever BindingContext the page
            // gets later, and stay unset until it has these properties.
            _ = this.SetBinding(TitleProperty, nameof(SetUpEBillAccountSelectorViewModel.Title));
            _ = this.SetBinding(ItemsFullScreenProperty, nameof(SetUpEBillAccountSelectorViewModel.AccountItems));
            _ = this.SetBinding(ItemSelectedCommandProperty, nameof(SetUpEBillAccountSelectorViewModel.ItemSelectedCommand));
        }
    }
}
