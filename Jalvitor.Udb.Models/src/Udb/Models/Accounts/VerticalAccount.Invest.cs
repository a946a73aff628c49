namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// An invest account's product (its attribute code) and the states its tile row shows: fraud or
    /// restriction, closing on hold, in validation, archived, its privilege (read only), and whether
    /// it is ready (open and verified).
    /// </summary>
    public abstract partial class VerticalAccount
    {
        public string AccountProduct { get; set; }
        public bool HasFraud { get; set; }
        public bool IsRestricted { get; set; }
        public bool IsClosingOnHold { get; set; }
        public bool ValidationState { get; set; }
        public bool IsArchived { get; set; }
        public string PrivilegeTypeCode { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsReady => IsOpen != false && !PendingVerification;
    }

    /// <summary>A managed portfolio's name shown, its opening date, and whether it is closed.</summary>
    public sealed partial class ManagedPortfolioAccount
    {
        public string DisplayName { get; set; }
        public System.DateTime? DateOpened { get; set; }
        public bool IsClosed { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsManagedPortfolioAccount => !IsSubAccount;
    }

    /// <summary>Whether the trading account is the money (cash sweep) account of another.</summary>
    public sealed partial class SelfDirectedTradingAccount
    {
        public bool IsSdaMoneyAccount { get; set; }
    }
}
