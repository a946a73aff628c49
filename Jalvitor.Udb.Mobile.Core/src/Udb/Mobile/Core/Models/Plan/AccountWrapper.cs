/*
 * Wraps plan account data for the filter screens. AccountInfoWrapper extends AccountInfo with a
 * type, a source and text fields. AccountWrapper extends Account with a list of those entries, and
 * PlanAccountFilters holds the chosen filter state. AccountWrapper's AccountInfo and Accounts
 * share one list field, so assigning either replaces both.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	public sealed class AccountInfoWrapper : AccountInfo
	{
		string type;
		int accountId;
		UdbAccountSource accountSource;

		public string Type { get => type; set => type = value; }

		/// <summary>
		/// Hides AccountInfo.Id with a separate field: after wrapper.Id = 5,
		/// ((AccountInfo)wrapper).Id still returns 0.
		/// </summary>
		public int Id { get => accountId; set => accountId = value; }

		public UdbAccountSource AccountSource { set => accountSource = value; }

		/// <summary>The borrowing filter's entry: its description, balance text and sub-type.</summary>
		public string Description { get; set; }
		public string AvailableBalance { get; set; }
		public string SubType { get; set; }
	}

	public sealed class AccountWrapper : Account
	{
		List<AccountInfoWrapper> _accountInfo;
		public List<AccountInfoWrapper> AccountInfo { get => _accountInfo; set => _accountInfo = value;}

		/// <summary>The borrowing filter's section: its entries (the same list), title, description and check.</summary>
		public List<AccountInfoWrapper> Accounts { get => _accountInfo; set => _accountInfo = value; }
		public string Title { get; set; }
		public string Description { get; set; }
		public bool IsChecked { get; set; }
	}

	public sealed class PlanAccountFilters
	{
		List<long> aggregatedAccountsIds;
		List<string> filteredAccountNumbers;
		bool isSelectAll;
		bool isApplyFilters;

		public List<long> AggregatedAccountsIds { set => aggregatedAccountsIds = value; }

		public List<string> FilteredAccountNumbers { set => filteredAccountNumbers = value; }

		public bool IsSelectAll { set => isSelectAll = value; }

		/// <summary>
		/// The only readable member of PlanAccountFilters.
		/// </summary>
		public bool IsApplyFilters { get => isApplyFilters; set => isApplyFilters = value; }
	}
}
