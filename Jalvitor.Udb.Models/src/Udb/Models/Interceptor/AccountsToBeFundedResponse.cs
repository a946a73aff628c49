using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace Jalvitor.Udb.Models.Interceptor
{
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public class AccountsToBeFundedResponse
    {
        public string AccountId { set; get; }
        public string AccountNumber { set; get; }
        public string Name { set; private get; }
        public string NickName { set; private get; }
        public string AccountType { set; get; }
        /// <summary>Whether the account is held in a zero-cost trust relationship (funded through bill pay).</summary>
        public bool IsZeroCostTrustRelationship { get; set; }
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
        /// <summary>
        /// The account to fund as the funding screens read it: its number (as a number and as
        /// text), its name, and IRA when its type, type code or product names one.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public long? DestinationAccount => long.TryParse(AccountNumber, out var number) ? number : (long?)null;
        [Newtonsoft.Json.JsonIgnore] public string DestinationAccountString => AccountNumber;
        [Newtonsoft.Json.JsonIgnore] public string PrimaryName => Name;
        [Newtonsoft.Json.JsonIgnore]
        public Jalvitor.Udb.Mobile.Core.Enums.External.TransferToAccountType? FundTransferDestinationAccountType =>
            new[] { AccountType, AccountTypeCode, ProductType }.Any(type => type?.IndexOf("IRA", System.StringComparison.OrdinalIgnoreCase) >= 0)
                ? Jalvitor.Udb.Mobile.Core.Enums.External.TransferToAccountType.IRA
                : (Jalvitor.Udb.Mobile.Core.Enums.External.TransferToAccountType?)null;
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
