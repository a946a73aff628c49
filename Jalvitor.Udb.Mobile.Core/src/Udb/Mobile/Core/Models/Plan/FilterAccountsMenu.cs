using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// The accounts picked in the plan's account filters, by kind (savings, investments, managed
    /// portfolios), each with the balance last read for it.
    /// </summary>
    public static class FilterAccountsMenu
    {
        public static List<FilterAccountsMenuItem> SavingsSelectedAccounts { get; } = new List<FilterAccountsMenuItem>();

        public static List<FilterAccountsMenuItem> InvestmentsSelectedAccounts { get; } = new List<FilterAccountsMenuItem>();

        public static List<FilterAccountsMenuItem> ManagedPortoliosSelectedAccounts { get; } = new List<FilterAccountsMenuItem>();
    }

    /// <summary>An account picked in a filter, with its last balance.</summary>
    public sealed class FilterAccountsMenuItem
    {
        public SavingInvestAccountInfo Account { get; set; }

        public decimal? LastAccountBalance { get; set; }
    }
}
