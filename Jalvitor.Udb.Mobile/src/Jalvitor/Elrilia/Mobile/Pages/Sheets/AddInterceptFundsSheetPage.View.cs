using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Pages.Sheets
{
    /// <summary>
    /// The add funds sheet's view, in its plainest form (no file holds its XAML): the search input and
    /// the sheet's options by caption.
    /// </summary>
    public sealed partial class AddInterceptFundsSheetPage
    {
        private SearchSelectorInput ContainerInput;
        private StackLayout ContainerItems;
        private SheetAnimation AnimationSheet;

        private void InitializeComponent()
        {
            AnimationSheet = new SheetAnimation(this);
            ContainerInput = SearchSheetView.Input(this);
            ContainerItems = SearchSheetView.Items(this, nameof(Core.Models.ActionSheetItem.Text));
            SheetContentView = new StackLayout { Padding = 20, Spacing = 12, Children = { ContainerInput, new ScrollView { Content = ContainerItems } } };
        }
    }
}
