/*
 * Code-behind for the recipient search page, built on RecipientsTemplate with the top title off
 * and back navigation on.
 */
using Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Recipients.AddRecipient
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SearchRecipientPage : RecipientsTemplate
    {
        public SearchRecipientPage() : base(TopTitle: false, TopNavBack: true)
        {
            this.InitializeComponent();

            // These are path bindings against BindingContext, so they take effect once the view
            // model is set, and nameof keeps each path in step if a property is renamed.
            this.SetBinding(IsLoadingProperty, nameof(SearchRecipientViewModel.IsLoading));
            this.SetBinding(IsNoChildFilterUsedProperty, nameof(SearchRecipientViewModel.IsNoChildFilterUsed));
            this.SetBinding(BackCommandProperty, nameof(SearchRecipientViewModel.BackCommand));
            this.SetBinding(ClearFilterCommandProperty, nameof(SearchRecipientViewModel.ClearFilterCommand));
        }
    }
}
