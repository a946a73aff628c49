using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models.MoveMoney
{
    /// <summary>
    /// The account a transfer's from and to sheets list: the account itself (bankAccount) and the
    /// flags the new-transfer screen sorts and filters it by.
    /// </summary>
    public sealed partial class BankAccountExtended
    {
        /// <summary>
        /// An account of another bank (isExternal) or one of the user's own.
        /// </summary>
        public BankAccountExtended(BankAccount bankAccount, bool isExternal) : this(bankAccount)
        {
            isExternalAccount = isExternal;
        }

        public BankAccount bankAccount { get; set; }
        public TransferAccountType accountType { get; set; }
        public bool isExternalAccount { get; set; }
        public bool isBalanceActive { get; set; } = true;
        public bool isClosed { get; set; }
        public bool isOnusAccount { get; set; }
        public bool isRIAAccount { get; set; }
        public bool isRIAAccountByDefault { get; set; }
        public bool isSdtAccount { get; set; }
        public bool isIRAAccount { get; set; }
        public bool isIXDEZO { get; set; }
        /// <summary>The last four digits of an account whose number the bank doesn't show.</summary>
        public string accountNotDetermined { get; set; }
        public string description { get; set; }
        /// <summary>The root number the account's sub-accounts (portfolios, trading) share.</summary>
        public string AccountRoot { get; set; }
    }

    /// <summary>
    /// The kind of account a transfer moves money from or to.
    /// </summary>
    public enum TransferAccountType
    {
        Bank,
        MP,
        SDT,
        IXDEZO
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.MoveMoney
{
    public sealed partial class BankAccountExtended
    {
        /// <summary>The account the row stands for, under the name the sheets read it by.</summary>
        public BankAccount BankAccount => bankAccount ?? this;

        /// <summary>
        /// What the account sheets ask of the account (Account): whether a person may be paid from
        /// it (P2P), whether it moves money out of the bank (a bank account of the user's own),
        /// whether its number is shown in full, and whether it is frozen (inactive) or closed.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public BankAccountExtended Account => this;
        [Newtonsoft.Json.JsonIgnore] public bool CanPayPerson => BankAccount.CanTransferFromP2P;
        [Newtonsoft.Json.JsonIgnore] public bool SupportsExternalTransfer => !isExternalAccount && BankAccount.IsNormalBankAccount;
        [Newtonsoft.Json.JsonIgnore] public bool FullyDisclosed => string.IsNullOrEmpty(accountNotDetermined);
        [Newtonsoft.Json.JsonIgnore] public bool IsFrozen => BankAccount.AccountActionCodeEnumType == AccountActionCodeEnum.Inactive;
        [Newtonsoft.Json.JsonIgnore] public bool IsClosed => isClosed || BankAccount.AccountActionCodeEnumType == AccountActionCodeEnum.AccountClosed;
    }

    /// <summary>The user's accounts a move-money sheet lists, as rows.</summary>
    public sealed class InternalAccountsResult
    {
        public System.Collections.Generic.List<BankAccountExtended> SelectAccountViewModels { get; set; } = new System.Collections.Generic.List<BankAccountExtended>();
    }

    /// <summary>One account a person may be paid from (null: the lookup found none).</summary>
    public sealed class PayPersonAccountResult
    {
        public BankAccountExtended SelectAccountViewModel { get; set; }
    }
}
