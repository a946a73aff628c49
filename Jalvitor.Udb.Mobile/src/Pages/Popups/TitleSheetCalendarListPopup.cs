/*
 * Builds the frequency chooser in code and binds every control by string path to a
 * TitleSheetCalendarListPopupViewModel used as the binding context. A row choice goes through
 * SelectionChanged, which updates the rows' IsSelected flags and then passes the row to the view
 * model's tap command. A date choice goes to DateChangedCommand on StatringOn. Save and close are
 * plain command bindings.
 */
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.Popups
{
    /// <summary>
    /// The frequency chooser popup of TitleSheetCalendarListPopupViewModel: the frequency rows (a tap
    /// selects the row and runs the tap command), the starting date, save and close.
    /// </summary>
    public sealed class TitleSheetCalendarListPopup : ContentPage
    {
        public TitleSheetCalendarListPopup()
        {
            var rows = new CollectionView { SelectionMode = SelectionMode.Single, AutomationId = "FrequencyItems" };
            rows.SetBinding(ItemsView.ItemsSourceProperty, "Items");
            // The list's height comes from the view model's ItemHeight rather than from its rows.
            rows.SetBinding(HeightRequestProperty, "ItemHeight");
            rows.ItemTemplate = new DataTemplate(() =>
            {
                var label = new Label();
                label.SetBinding(Label.TextProperty, nameof(TitleSheetListItemMultilineObservableModel.Header));
                return label;
            });
            rows.SelectionChanged += (sender, e) =>
            {
                // The new row is marked before the old one is cleared; in single selection each
                // list holds at most one row, so the two loops touch different rows.
                foreach (var item in e.CurrentSelection.OfType<TitleSheetListItemMultilineObservableModel>())
                    item.IsSelected = true;
                foreach (var item in e.PreviousSelection.OfType<TitleSheetListItemMultilineObservableModel>())
                    item.IsSelected = false;
                // The tap is dropped when the binding context is another type; when the selection
                // is cleared, FirstOrDefault passes null to the command.
                var tap = (BindingContext as Core.ViewModels.TitleSheetCalendarListPopupViewModel)?.TapCommand;
                tap?.Execute(e.CurrentSelection.FirstOrDefault());
            };
            var title = new Label();
            title.SetBinding(Label.TextProperty, "Title");
            var current = new Label();
            current.SetBinding(Label.TextProperty, "CurrentFrequencyText");
            var startingOn = new DatePicker { AutomationId = "StartingOn" };
            startingOn.SetBinding(DatePicker.DateProperty, "StatringOn.StartingOnDate");
            startingOn.SetBinding(DatePicker.MinimumDateProperty, "StatringOn.MinStartingOnDate");
            // The command receives the DateChangedEventArgs itself, not the date.
            startingOn.DateSelected += (sender, e) => (BindingContext as Core.ViewModels.TitleSheetCalendarListPopupViewModel)?.StatringOn?.DateChangedCommand?.Execute(e);
            var save = new Button { AutomationId = "SaveFrequency" };
            save.SetBinding(Button.CommandProperty, "SaveCommand");
            var close = new Button { AutomationId = "CloseFrequency" };
            close.SetBinding(Button.CommandProperty, "Cloas");
            Content = new StackLayout { Padding = 20, Spacing = 12, Children = { title, current, rows, startingOn, save, close } };
        }
    }
}
