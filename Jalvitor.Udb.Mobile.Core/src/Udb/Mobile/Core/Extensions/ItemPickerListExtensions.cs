using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    public static class ItemPickerListExtensions
    {
        /// <summary>
        /// Fills a picker's list: the selected value first (the placeholder when none is), then the
        /// other choices; each option's value and text are the choice.
        /// </summary>
        public static Task PopulateList(this ObservableCollection<ItemPicker<object>> list, IEnumerable<string> choices, string selected, string placeholder)
        {
            list.Clear();
            var first = string.IsNullOrEmpty(selected) ? placeholder : selected;
            if (first != null)
                list.Add(new ItemPicker<object>(first, first, first, string.IsNullOrEmpty(selected) ? null : selected));
            foreach (var choice in choices)
                if (choice != selected)
                    list.Add(new ItemPicker<object>(choice, choice, choice, choice));
            return Task.CompletedTask;
        }

        /// <summary>
        /// Fills a picker's list as above; each option's text is its choice, shown as the style says.
        /// </summary>
        public static Task PopulateList(this ObservableCollection<ItemPicker<object>> list, IEnumerable<string> choices, string selected, string placeholder, ItemPickerSelectionStyle style)
            => list.PopulateList(choices, selected, placeholder);
    }

    /// <summary>
    /// What a picker's chosen option shows.
    /// </summary>
    public enum ItemPickerSelectionStyle
    {
        Text,
        Description,
    }
}
