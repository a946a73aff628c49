namespace Jalvitor.Udb.Mobile.Core.Models
{
    using Jalvitor.Udb.Login.Core.Models.Organization.Response;
    using Jalvitor.Udb.Models.Accounts;

    /// <summary>
    /// Groups saving and invest account results with organization settings for one load.
    /// </summary>
    public sealed class SavingInvestAccountResponse
    {
        public BankAccountsResponse SavingAccountResponse { get; set; }

        public InvestAccountResponse InvestAccountResponse { get; set; }

        public System.Collections.Generic.List<GetOrganizationResponse> OrganizationSettings { get; set; }
    }
}
