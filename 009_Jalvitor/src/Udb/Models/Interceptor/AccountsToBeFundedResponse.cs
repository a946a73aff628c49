using System.Diagnostics.CodeAnalysis;

namespace Jalvitor.Udb.Models.Interceptor
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public class AccountsToBeFundedResponse
    {
        public string AccountId { set; private get; }
        public string AccountNumber { set; get; }
        public string Name { set; private get; }
        public string NickName { set; private get; }
        public string AccountType { set; private get; }
        public string ProductType { set; private get; }
        public int DaysRemainigToClose { set; private get; }
        public string LabelToDisplay { set; private get; }
        public string AccountTypeCode { set; private get; }

        /// <summary>
        /// The amount the funding intercept adds to the account (reset as the add funds sheet opens).
        /// </summary>
        public decimal FundingAmount { get; set; }

        /// <summary>
        /// The accounts the user may fund (the check deposit's list).
        /// </summary>
        public AccountsToBeFundedData Data { get; set; }

        /// <summary>
        /// The account's name and number, as the reactivation notice reads them.
        /// </summary>
        public AccountBalanceDetails AccountBalance => new AccountBalanceDetails { AccountName = Name, DirectAccountNumber = AccountNumber };
    }

    public sealed class AccountBalanceDetails
    {
        public string AccountName { get; set; }
        public string DirectAccountNumber { get; set; }
    }

    public sealed class AccountsToBeFundedData
    {
        public System.Collections.Generic.List<AccountInformationResponse> AccountList { get; set; }
    }

    public sealed class AccountInformationResponse
    {
        public int AccountId { get; set; }
    }
}
