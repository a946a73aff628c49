using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// An account as the accounts filter lists it: its id, whether it is added (AccountAType's texts), whether
    /// its entries are shown, and its entries with the ticked ones first.
    /// </summary>
    public partial class Account
    {
        bool _isExpand;
        string _addedAccountAType;

        public long Id { get; set; }
        public string AddedAccountAType { get => _addedAccountAType; set => SetProperty(ref _addedAccountAType, value); }
        public bool IsExpand { get => _isExpand; set => SetProperty(ref _isExpand, value); }

        /// <summary>The group's balance (its formatted text) as an amount, 0 when it has none: what the filter sorts by.</summary>
        public decimal BalanceAmount => decimal.TryParse(Balance, NumberStyles.Currency, CultureInfo.CurrentCulture, out decimal amount) ? amount : 0m;

        /// <summary>The ticked entries first, each group in the order it had.</summary>
        public void SortAccountInfo()
        {
            if (AccountInfo == null)
                return;
            AccountInfo = new ObservableRangeCollection<AccountInfo>(AccountInfo.OrderByDescending(info => info.IsSelect).ToList());
        }
    }

    /// <summary>Whether an account is added (linked) in the filter's lists.</summary>
    public static class AccountAType
    {
        public enum AccountAggregationType
        {
            Added,
            NotAdded
        }
    }

    /// <summary>The filters' sort of a bound list in place (each item moved, so bound views follow).</summary>
    public static class ObservableCollectionSortExtensions
    {
        public static void Sort<T>(this ObservableCollection<T> collection, Comparison<T> comparison)
        {
            var sorted = collection.ToList();
            sorted.Sort(comparison);
            for (int index = 0; index < sorted.Count; index++)
            {
                int current = collection.IndexOf(sorted[index]);
                if (current != index)
                    collection.Move(current, index);
            }
        }
    }
}
