using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.AddExternalAccounts
{
    /// <summary>
    /// The add-account sheet's screen (SelectedCreditUnionTabViewModel): the brand's tabs and the page
    /// it was opened from; no file gives more of its content.
    /// </summary>
    public sealed class SelectedCreditUnionTabPage : FullScreenBaseContentPage
    {
        public SelectedCreditUnionTabPage()
        {
            var tabs = new Label { AutomationId = "SelectedCreditUnionTabs" };
            tabs.SetBinding(Label.TextProperty, nameof(SelectedCreditUnionTabViewModel.Tabs));
            var page = new Label();
            page.SetBinding(Label.TextProperty, nameof(SelectedCreditUnionTabViewModel.Page));
            Content = new StackLayout { Padding = 20, Children = { tabs, page } };
            BindingContext = new SelectedCreditUnionTabViewModel();
        }
    }
}
