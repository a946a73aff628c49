using System;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Transactions
{
    /// <summary>
    /// What the category selector's page (CategorySelectorPage) sets and calls: which of its two search
    /// inputs shows, what it does with a chosen row, and the filter of one of its lists.
    /// </summary>
    public sealed partial class CategorySelectorViewModel
    {
        private bool _isExpanded;

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                _isExpanded = value;
                RaisePropertyChanged();
            }
        }

        public Action<FullScreenListItem> FilterSearchSelectedItem { get; set; }

        /// <summary>The list shows the categories whose name holds the text (all of them with none).</summary>
        public void ApplyFilter(BindableObject list, string searchText = null)
        {
            BindableLayout.SetItemsSource(list, string.IsNullOrEmpty(searchText)
                ? _categoryItems
                : _categoryItems?.Where(item => item.ItemName?.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0).ToList());
        }
    }
}
