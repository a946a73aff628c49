using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The account as the wire sheets read it: the kind of wire it sends (domestic, foreign,
    /// correspondent), whether it is pledged, the type money lands in, its product's description
    /// and subtype, and its routing details (its routing number and masked number).
    /// </summary>
    public partial class BankAccount
    {
        public enum AccountClassification
        {
            Domestic,
            Foreign,
            Correspondent
        }

        public AccountClassification Classification { get; set; }

        public bool? IsPledged { get; set; }

        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string DestinationType => AccountType;

        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string ProductDescription => Product?.ProductName ?? ProductType;

        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string ProductSubType => AccountSubType;

        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public List<AccountRoutingDetail> AccountRoutingDetails => new List<AccountRoutingDetail>
        {
            new AccountRoutingDetail { RoutingNumber = RoutingNumber, AccountNumber = new RoutingAccountNumber { AccountNumberMask = AccountMask ?? LastFour } }
        };
    }

    /// <summary>An account's routing number and its number as shown.</summary>
    public sealed class AccountRoutingDetail
    {
        public string RoutingNumber { get; set; }
        public RoutingAccountNumber AccountNumber { get; set; }
    }

    public sealed class RoutingAccountNumber
    {
        public string AccountNumberMask { get; set; }
    }
}
