using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// The search sheets' frame (the Elrilia accounts, e-bill and funding sheets): the text typed in the
    /// sheet's search input and the tap of its add account row, each handed on to what the sheet's page
    /// sets; the sheet's rows listed in the page's container, those whose texts hold the search text
    /// (all of them when none is typed); and a row chosen in the list.
    /// </summary>
    public partial class BaseSheetViewModel
    {
        public Action<string> OnUserEntryChanged { get; set; }

        public Action OnUserAddAccountTapCmd { get; set; }

        /// <summary>The rows the sheet lists (a search sheet's view model gives them).</summary>
        protected virtual IEnumerable<object> SearchItems => Enumerable.Empty<object>();

        /// <summary>The texts of a row the search looks in.</summary>
        protected virtual IEnumerable<string> SearchTexts(object item) => new[] { item?.ToString() };

        /// <summary>A row chosen in the list (a search sheet's view model hands it to its page).</summary>
        protected virtual void OnSearchItemSelected(object item)
        {
        }

        public ICommand SearchItemSelectedCommand => new Command<object>(OnSearchItemSelected);

        public void ApplyFilter(BindableObject container, string text = null)
        {
            var search = text?.Trim();
            var items = SearchItems.Where(item => string.IsNullOrEmpty(search)
                || SearchTexts(item).Any(itemText => itemText != null && itemText.IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            BindableLayout.SetItemsSource(container, items);
        }
    }
}
