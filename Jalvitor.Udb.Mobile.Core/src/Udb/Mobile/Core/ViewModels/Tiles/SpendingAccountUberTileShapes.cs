using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// The spending accounts tile's reading of a plan account: its accounts' infos, the aggregator's
    /// id of the account and its spending category.
    /// </summary>
    public partial class Account
    {
        [Newtonsoft.Json.JsonIgnore] public Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<AccountInfo> AccountInfos => AccountInfo ??= new Xamarin.CommunityToolkit.ObjectModel.ObservableRangeCollection<AccountInfo>();
        public string ApiAccountId { get; set; }
        public CategorySpending Category { get; set; }
    }

    /// <summary>
    /// An account's info as the spending accounts tile opens it: rate, balances, names, opening
    /// date, points, type's friendly name, validation code, the aggregator's id and the product.
    /// </summary>
    public partial class AccountInfo
    {
        public decimal AccountApr { get; set; }
        public double? Balance { get; set; }
        public string AccountName { get; set; }
        public string AccountNickName { get; set; }
        public System.DateTime? AccountOpenDate { get; set; }
        public double? AccountPoints { get; set; }
        public string AccountTypeFriendlyName { get; set; }
        public string AccountValidationCode { get; set; }
        public string ApiAccountId { get; set; }
        public double? AvailableBalance { get; set; }
        public string ProductDefinitionId { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>An account row's status.</summary>
    public enum AccountRowStatus
    {
        ACCTSTATUSOPEN,
        ACCTSTATUSCLOSED
    }

    /// <summary>An account's management fee option.</summary>
    public enum ManagementFeeOption
    {
        NONE
    }

    /// <summary>The spending categories of an account held elsewhere (checking, savings, CDs, credit cards, virtual accounts).</summary>
    public enum CategorySpending
    {
        ECHECKING,
        ESAVINGS,
        ECDS,
        CC,
        VIRTUALACCT
    }

    /// <summary>The tile category an account's details open with; the same values as CategorySpending.</summary>
    public enum TileCategory
    {
        ECHECKING,
        ESAVINGS,
        ECDS,
        CC,
        VIRTUALACCT
    }

    /// <summary>Where the aggregation of the member's accounts held elsewhere stands.</summary>
    public enum EbsAggregationStatus
    {
        NotStarted,
        InProgress,
        Completed
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.FastLink
{
    /// <summary>The member's aggregations: where they stand and each institution's linking id.</summary>
    public sealed class AggregatedAccountsResponse
    {
        public EbsAggregationStatus EbsAggregationStatus { get; set; }
        public List<AggregatedInstitution> Institution { get; set; } = new List<AggregatedInstitution>();
    }

    /// <summary>An institution of the member's aggregations.</summary>
    public sealed class AggregatedInstitution
    {
        public string FastLinkId { get; set; }
    }

    /// <summary>The linking flow's access token of an institution.</summary>
    public sealed class FastLinkAccessTokenResponse
    {
        public string AccessToken { get; set; }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>The title of an account type code of an account held elsewhere.</summary>
    public static class AccountTypeHelper
    {
        /// <summary>The code's title: the known codes' names, else the code itself.</summary>
        public static string HandleAccountTitle(string accountTypeCode) => accountTypeCode switch
        {
            "CH" => "Checking",
            "SA" => "Savings",
            "CD" => "Certificate of Deposit",
            "MM" => "Money Market",
            "LN" => "Loan",
            _ => accountTypeCode
        };
    }
}
