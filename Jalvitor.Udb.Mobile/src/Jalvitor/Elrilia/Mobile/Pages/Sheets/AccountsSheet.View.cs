using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Pages.Sheets
{
    /// <summary>
    /// The accounts sheet's view, in its plainest form (no file holds its XAML): the title (the
    /// accounts' total), the search input, the accounts by name and the add account row.
    /// </summary>
    public sealed partial class AccountsSheet
    {
        private SearchSelectorInput ContainerInput;
        private StackLayout ContainerItems;
        private SheetAnimation AnimationSheet;

        private void InitializeComponent()
        {
            AnimationSheet = new SheetAnimation(this);
            ContainerInput = SearchSheetView.Input(this);
            ContainerItems = SearchSheetView.Items(this, nameof(Core.Models.Observable.SheetListItemObservableModel.LeftText));
            var title = new Label();
            title.SetBinding(Label.TextProperty, "Title");
            var addAccount = new Button { AutomationId = "AddAccountButton" };
            addAccount.Clicked += (sender, e) => (BindingContext as BaseSheetViewModel)?.OnUserAddAccountTapCmd?.Invoke();
            SheetContentView = new StackLayout { Padding = 20, Spacing = 12, Children = { title, ContainerInput, new ScrollView { Content = ContainerItems }, addAccount } };
        }
    }
}
