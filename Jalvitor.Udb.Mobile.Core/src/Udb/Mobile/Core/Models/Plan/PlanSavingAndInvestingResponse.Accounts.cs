using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// The saving and investing handler's answer: whether it failed (and the savings' message), the
    /// accounts left out, the accounts grouped in the plan's order (savings, certificates and investments
    /// by firm, leases, loans), every account, their balances, and the latest transactions.
    /// </summary>
    public sealed partial class PlanSavingAndInvestingResponse
    {
        public bool IsError { get; set; }
        public string SavingErrorMessage { get; set; }
        public List<string> ExcludedAccountNumbers { get; set; }

        public List<PlanOrderedAccount> OrderedSavingsAccounts { get; set; }
        public PlanOrganizationAccounts Cd1stOrganization { get; set; }
        public List<PlanOrganizationAccounts> OtherCdOrganizations { get; set; }
        public PlanOrganizationAccounts Investing1stOrganization { get; set; }
        public List<PlanOrganizationAccounts> OtherAdvisoryOrganizations { get; set; }
        public List<PlanOrganizationAccounts> OtherSelfDirectedAccountOrganizations { get; set; }
        public PlanOrganizationAccounts Other1stManagedPortfolioOrganizations { get; set; }
        public List<PlanOrganizationAccounts> OtherManagedPortfolioOrganizations { get; set; }
        public List<PlanOrderedAccount> OrderedLeaseAccounts { get; set; }
        public List<PlanOrderedAccount> OrderedLoanAccounts { get; set; }

        public List<PlanOrderedAccount> AggregatedAccounts { get; set; }
        public decimal SavingsBalance { get; set; }
        public decimal InvestmentBalance { get; set; }
        public List<UdbAccountTransaction> Transactions { get; set; }
    }
}
