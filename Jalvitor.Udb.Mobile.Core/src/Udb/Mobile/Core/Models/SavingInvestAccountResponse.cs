namespace Jalvitor.Udb.Mobile.Core.Models
{
    using Jalvitor.Udb.Login.Core.Models.Organization.Response;
    using Jalvitor.Udb.Models.Accounts;

    /// <summary>
    /// Groups saving and invest account results with organization settings for one load.
    /// </summary>
    public sealed class SavingInvestAccountResponse
    {
        /// <summary>Whether the accounts were read.</summary>
        public bool Success { get; set; } = true;

        public BankAccountsResponse SavingAccountResponse { get; set; }

        public InvestAccountResponse InvestAccountResponse { get; set; }

        public System.Collections.Generic.List<GetOrganizationResponse> OrganizationSettings { get; set; }

        /// <summary>The user's saving and investing accounts, and the advisor firms' (RIA) accounts (the aggregations' answer).</summary>
        public System.Collections.Generic.List<SavingInvestAccountInfo> Accounts { get; set; }

        public System.Collections.Generic.List<SavingInvestAccountInfo> RIAAccounts { get; set; }
    }
}
