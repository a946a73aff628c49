using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Pages.Sheets
{
    /// <summary>
    /// The plain view of the Elrilia search sheets (no file holds their XAML): the search input, whose
    /// text goes to the view model's OnUserEntryChanged, and the list the view model's ApplyFilter
    /// fills, each row a button showing the row's text (the path given) that hands the row to the
    /// view model as chosen.
    /// </summary>
    internal static class SearchSheetView
    {
        public static StackLayout Items(Page sheet, string textPath)
        {
            var items = new StackLayout();
            BindableLayout.SetItemTemplate(items, new DataTemplate(() =>
            {
                var row = new Button();
                row.SetBinding(Button.TextProperty, textPath);
                row.SetBinding(VisualElement.AutomationIdProperty, nameof(Jalvitor.Elrilia.Mobile.Core.Models.Observable.SheetListItemObservableModel.AutomationID));
                row.Clicked += (sender, e) => (sheet.BindingContext as BaseSheetViewModel)?.SearchItemSelectedCommand.Execute(row.BindingContext);
                return row;
            }));
            return items;
        }

        public static SearchSelectorInput Input(Page sheet)
            => new SearchSelectorInput { OnTextChanged = text => (sheet.BindingContext as BaseSheetViewModel)?.OnUserEntryChanged?.Invoke(text) };
    }
}
