using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Pages.Sheets
{
    /// <summary>
    /// The e-bill alerts sheet's view, in its plainest form (no file holds its XAML): the search input
    /// and the bills (payee or date) the view model lists.
    /// </summary>
    public sealed partial class AlertEbillActionSheet
    {
        private SearchSelectorInput ContainerInput;
        private StackLayout ContainerItems;
        private SheetAnimation AnimationSheet;

        private void InitializeComponent()
        {
            AnimationSheet = new SheetAnimation(this);
            ContainerInput = SearchSheetView.Input(this);
            ContainerItems = SearchSheetView.Items(this, nameof(Core.Models.Observable.SheetListItemObservableModel.LeftText));
            SheetContentView = new StackLayout { Padding = 20, Spacing = 12, Children = { ContainerInput, new ScrollView { Content = ContainerItems } } };
        }
    }
}
