namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// A linked external account as the linking's result screens read it: the name the user gave it,
    /// its product's name, the transfer account's id (its resource id), its masked number, and the
    /// linking state it is listed under.
    /// </summary>
    public partial class Account
    {
        [Newtonsoft.Json.JsonIgnore] public string UserAssignedName => Alias;
        [Newtonsoft.Json.JsonIgnore] public string AccountDisplayName => ProductName;
        [Newtonsoft.Json.JsonIgnore] public string BankExternalTransferAccountId => ResourceId;
        [Newtonsoft.Json.JsonIgnore] public string MaskedAccountNumber => AccountNumber == null ? null : "****" + AccountNumber.Substring(System.Math.Max(0, AccountNumber.Length - 4));
        public string SecondaryAccountLabel { get; set; }
    }

    /// <summary>
    /// The user's linked external accounts (the accounts answer's external ones).
    /// </summary>
    public sealed class ExternalMasterAccountsResponse
    {
        public System.Collections.Generic.List<Account> Accounts { get; set; }

        public bool HasValue() => Accounts != null && Accounts.Count > 0;
    }
}
