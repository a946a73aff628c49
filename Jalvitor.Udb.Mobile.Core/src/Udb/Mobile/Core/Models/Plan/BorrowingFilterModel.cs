using System.Collections.Generic;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Enums;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	/// <summary>
	/// One borrowing filter for a tab option. It keeps chart accounts as long ids and other
	/// accounts as strings.
	/// </summary>
	public sealed class BorrowingFilterModel
	{
		BorrowingTabOption option;
		List<UdbReferenceAccount> transactionAccounts;
		List<long> chartAccounts;
		List<AccountWrapper> accounts;

		public BorrowingTabOption Option { get => option; set => option = value; }

		public List<UdbReferenceAccount> TransactionAccounts { set => transactionAccounts = value; }

		public List<long> ChartAccounts { set => chartAccounts = value; }

		public List<AccountWrapper> Accounts { get => accounts; set => accounts = value; }

		/// <summary>The filter's shown title and whether it is picked.</summary>
		public string Title { get; set; }
		public bool IsSelected { get; set; }
		/// <summary>The borrowing filter's section check.</summary>
		public bool IsChecked { get; set; }

		/// <summary>The credit cards' filter (the credit tab's accounts).</summary>
		public static readonly BorrowingFilterModel CreditCard = new BorrowingFilterModel { Option = BorrowingTabOption.Credit };
	}

	/// <summary>
	/// Pairs a cache key with the filters passed along during navigation. A null list and an empty
	/// list are stored as given.
	/// </summary>
	public sealed class NavigationFilterParameters
	{
		string dataModelCachedKey;
		List<BorrowingFilterModel> filterParameters;

		public string DataModelCachedKey { set => dataModelCachedKey = value; }

		public List<BorrowingFilterModel> FilterParameters { get => filterParameters; set => filterParameters = value; }

		/// <summary>The filter's items, those already chosen, and the kind of filter.</summary>
		public object AllItems { get; set; }
		public object DoneItems { get; set; }
		public FilterList FilterType { get; set; }
	}

	/// <summary>The kinds of the plan's filters: deposit accounts, or categories.</summary>
	public enum FilterList
	{
		DAF,
		CAT
	}
}
