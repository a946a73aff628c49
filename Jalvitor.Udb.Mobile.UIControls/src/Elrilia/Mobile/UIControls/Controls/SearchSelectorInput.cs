using System;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// The search input of a selector page (the category selector's): its text as it changes, its clear
    /// button and its menu button each tell the page, and a row chosen in the page's list shows in it.
    /// </summary>
    public sealed class SearchSelectorInput : ContentView
    {
        private readonly Entry _entry = new Entry();

        public Action<string> OnTextChanged { get; set; }
        public Action OnUserInputClear { get; set; }
        public Action OnUserExpansionMenu { get; set; }

        public SearchSelectorInput()
        {
            _entry.TextChanged += (sender, e) => OnTextChanged?.Invoke(e.NewTextValue);
            var clear = new Button { Command = new Command(() => { _entry.Text = string.Empty; OnUserInputClear?.Invoke(); }) };
            var menu = new Button { Command = new Command(() => OnUserExpansionMenu?.Invoke()) };
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { _entry, clear, menu } };
        }

        /// <summary>Shows the chosen row's name.</summary>
        public void SelectItem(FullScreenListItem item) => _entry.Text = item?.ItemName;

        /// <summary>Shows the chosen account's name (the accounts sheet's pick).</summary>
        public void SetAccountValue(Jalvitor.Elrilia.Mobile.Core.Models.Observable.SheetListItemObservableModel item) => _entry.Text = item?.LeftText;

        /// <summary>Shows the chosen option's caption (the add funds sheet's pick).</summary>
        public void SetPayeeAccountValue(Jalvitor.Elrilia.Mobile.Core.Models.ActionSheetItem item) => _entry.Text = item?.Text;
    }
}
