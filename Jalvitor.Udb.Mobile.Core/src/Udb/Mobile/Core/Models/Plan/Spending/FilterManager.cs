using System.Collections.Generic;
using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan.Spending
{
    /// <summary>
    /// The plan filters the app keeps while it runs (AppContainer.FilterManager): the categories chosen,
    /// and the order the filter screens list their rows in.
    /// </summary>
    public sealed class FilterManager
    {
        public bool isSortingAgain;

        public List<FilterCategory> filterCategories = new List<FilterCategory>();

        public AccountSortType SortType { get; } = new AccountSortType();

        public void ClearCategoriesFilter() => filterCategories.Clear();

        public void AddCategoriesIfNotExist(FilterCategory category)
        {
            if (!filterCategories.Any(c => c.Id.Equals(category.Id)))
                filterCategories.Add(category);
        }

        /// <summary>The account entries the accounts filter keeps chosen (none: no filter, every account).</summary>
        public List<AccountInfo> filterAccounts = new List<AccountInfo>();

        /// <summary>Whether an accounts filter is kept.</summary>
        public bool filterChecker => filterAccounts.Count > 0;

        public bool IsAccountSelected(AccountInfo accountInfo) => filterAccounts.Any(a => a.Id == accountInfo.Id);

        public void ClearAccountsFilter() => filterAccounts.Clear();
    }

    /// <summary>The order a filter screen lists its rows in.</summary>
    public sealed class AccountSortType
    {
        public enum TypeValues
        {
            Default,
            BalanceAscending,
            BalanceDescending
        }

        public TypeValues Option { get; set; }
    }

    /// <summary>The filters' conversions of the cached models.</summary>
    public static class QueryableExtension
    {
        /// <summary>The cached categories as the categories filter lists them (none while none are cached).</summary>
        public static IEnumerable<FilterCategory> ConvertCategoriesViewModelModelToFilterCategoryModel(CategoriesResponseDataModel categories) =>
            categories?.Model?.Categories?.Select(c => new FilterCategory { Category = c, Value = c.PfmCategoryId }) ?? Enumerable.Empty<FilterCategory>();
    }

    public sealed partial class FilterCategory
    {
        /// <summary>The category's id and name, and whether the filter has it chosen (IsSelected).</summary>
        public int Id => Value;
        public string Name => Category?.Name;
        public bool Selected { get => IsSelected; set => IsSelected = value; }
    }
}
