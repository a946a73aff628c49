namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The account as the bank tile lists it: its alias and opening date, what it allows (transfers
    /// to and from it, bill payment, removal), where it is held, its holds and states, whether it is
    /// shown, and the card it carries.
    /// </summary>
    public partial class BankAccount
    {
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public string AccountAlias => Nickname;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public System.DateTime? AccountOpenedDate => AccountOpenDate;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public bool TransferTo => CanBeToAccount;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public bool TransferFrom => CanBeFromAccount;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public bool ExternalAccount => AggregatedAccountId != 0 || ExternalAccountId != 0;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public bool AccountInternal => !ExternalAccount;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public bool AccountClosed => IsOpen == false;
        public bool ShouldHideTransfers { get; set; }
        public bool ShouldHideMoveMoney { get; set; }
        public bool BillPayment { get; set; }
        public bool RemoveProduct { get; set; }
        public bool Hold { get; set; }
        public bool DoNotDiplay { get; set; }
        public bool AccountFrozen { get; set; }
        /// <summary>Whether the account is shown in the lists (it is, unless the bank says not).</summary>
        public bool Display { get; set; } = true;
        public BankAccount Card { get; set; }

        /// <summary>The account with its type as described (its product type, "Checking", "Savings", ...), as the bank tile groups the accounts by it.</summary>
        public BankAccount WithTypeDescription()
        {
            var copy = (BankAccount)MemberwiseClone();
            copy.AccountType = ProductType ?? AccountType;
            return copy;
        }
    }

    /// <summary>
    /// The bank answer's user as the bank tile's error report reads it: the account number and the
    /// bank's id of the signed-in user (the first account of the answer and its routing number).
    /// </summary>
    public sealed class BankAccountsUser
    {
        public string AccountNumber { get; set; }
        public string FiId { get; set; }
        public string UserId { get; set; }
    }
}
