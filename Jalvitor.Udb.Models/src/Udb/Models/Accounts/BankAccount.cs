using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using Jalvitor.Udb.Models.Catalog;
using Jalvitor.Udb.Models.DebitCards;
using Jalvitor.Udb.Models.Documents;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Models.Accounts
{
    public partial class BankAccount : VerticalAccount
    {
        /// <summary>The account as a payment's source: an external (transfer-only) account, its number and when its balance was read.</summary>
        public bool External => IsTransferOnly;
        public string Number => AccountNumber;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string AccountID { get => AccountNumber; set => AccountNumber = value; }
        public string TransferAccountId => AccountNumber;
        public DateTime? Timestamp => LastUpdated;
        public string ExternalTokenId { get; set; }
        /// <summary>The deposit's payment due day and its due-payment label, and its number, as the due-payment notice reads them.</summary>
        public int? IsaAcctsDepDueDay { get; set; }
        public string IsaAcctsDepDuePayLit { get; set; }
        public string CusDepAccountNumber => AccountNumber;
        /// <summary>The account's group code (its product type: checking, savings, ...).</summary>
        public string UsoDmpApplAcctGrCode => ProductType;
        /// <summary>The account's number as the scheduled transfers list names it, and its owners' names.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string Identification => AccountNumber;
        public IEnumerable<string> OwnerNames { get; set; }
        public PendingAmounts PendingAmount { get; set; }
        /// <summary>The account held with another owner, and its kind as the account lists group it.</summary>
        public bool? IsJointOwner { get; set; }
        /// <summary>As a card's activation reads the account: joint, its primary owner's login id, and the number's sub-number (its suffix).</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsJointAccount => IsJointOwner == true;
        public string PrimaryLoginID { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string PrimaryNumberSub => AccountNumberSuffix;
        public string AccountCategory => AccountType;
        /// <summary>The details screen's names: the account's id as a resource, the text it is shown by,
        /// its system name, action code and relationship, its cards and institution, and the deposit flags.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string ResourceId => Id.ToString();
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string DisplayText => string.IsNullOrWhiteSpace(Nickname) ? Name : Nickname;
        public string InternalSystemName { get; set; }
        public bool? IsMobileCheckDepositAccount { get; set; }
        public AccountActionCodeEnum AccountActionCodeEnumType { get; set; }
        public RelationshipTypeEnum AccountRelationshipType { get; set; }
        public List<Jalvitor.Udb.Models.DebitCards.AccountDebitCard> AccountDebitCards { get; set; }
        public string InstitutionName { get; set; }
        public NtsData NtsData { get; set; }
        /// <summary>The transactions screen's names: the account's own transactions (an internal account, one with no
        /// hash) and an aggregated account's, as the screen that opens it loaded them, and the aggregation's hash.</summary>
        public IEnumerable<Jalvitor.Udb.Models.Transactions.UdbInternalTransaction> InternalTransactions { get; set; }
        public List<Jalvitor.Udb.Models.Transactions.UdbAggregatedTransaction> AggregatedTransactions { get; set; }
        public string AccountHash { get; set; }

        /// <summary>The account's kind as the account sheets name it (its AccountType), and the suffix shown after its number.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string BankingAccountType => AccountType;
        public string AccountNumberSuffix { get; set; }

        public BankAccount() { }

        /// <summary>
        /// A copy of the account (each property's value).
        /// </summary>
        public BankAccount(BankAccount account)
        {
            foreach (var property in typeof(BankAccount).GetProperties())
                if (property.CanRead && property.CanWrite && property.GetSetMethod() != null)
                    property.SetValue(this, property.GetValue(account));
        }

        public int? Box2700Index { get; set; }

        /// <summary>
        /// Deposit account as returned to clients; the Can* flags gate which actions the client
        /// offers for this account.
        /// </summary>
        public bool CanBeWireAccount { get; set; }

        public bool CanOrderChecks { get; set; }

        public bool CanPlaceStopsChecks { get; set; }

        public bool CanPayFromBillPay { get; set; }

        public bool CanMakeDepositSwitch { get; set; }

        /// <summary>
        /// Held as a string while AvailableBalance is a decimal, so the two cannot be compared or
        /// summed without parsing.
        /// </summary>
        public string CurrentBalance { get; set; }

        /// <summary>The account's book (ledger) balance: its current balance, else what is available.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public decimal? BookBalance
            => decimal.TryParse(CurrentBalance, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var balance) ? balance : AvailableBalance;

        public decimal AvailableBalance { get; set; }
        /// <summary>The account's status, by the payment screens' name.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string ServiceStatus { get => Status; set => Status = value; }

        public bool IsIra { get; set; }

        public bool IsSBB { get; set; }

        /// <summary>
        /// SBBUserId and SBBUserCif are only set alongside IsSBB; otherwise they keep their
        /// defaults of zero and null.
        /// </summary>
        public int SBBUserId { get; set; }

        public string SBBUserCif { get; set; }

        public bool IsTransferOnly { get; set; }

        public decimal RequiredMinimumDistributionAmount { get; set; }

        /// <summary>
        /// Null collections below mean the data was not loaded, not that the account has none.
        /// </summary>
        public AdminSection Category { get; set; }

        public BankAccountDetails AccountDetails { get; set; }

        public IEnumerable<DebitCard> DebitCards { get; set; }

        // The account's cards as the card screen reads them: a new card is offered when all are
        // closed or when the account has none.
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool AllDebitCardsClosed => DebitCards?.Any() == true && DebitCards.All(card => card.IsClosed);
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool AllDebitCardsAreActiveReplacement => DebitCards?.Any() == true && DebitCards.All(card => card.IsActive && card.IsReplaced);
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool AllowOrderNewCard => DebitCards?.Any() != true || AllDebitCardsClosed;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string MaskedAccntNumWithSeparator => $"{Name} | ****{LastFour}";
        public decimal OpeningBalance { get; set; }
        public List<DebitCard> CustomerDebitCardsOn109Plastics { get; set; }

        public IEnumerable<Document> Documents { get; set; }

        public IEnumerable<ScheduledTransfer> ScheduledTransfers { get; set; }

        public bool CanTransferFromP2P { get; set; }

        /// <summary>Whether a P2P transfer may be sent from the account.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsValidSource => CanTransferFromP2P;

        /// <summary>The most one transfer may take from the account, as the bank sets it.</summary>
        public decimal MaximumSingleTransfer { get; set; }

        public string AccountMask { get; set; }
        /// <summary>The P2P screens' names of the nickname and the mask.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string NickName => Nickname;
        /// <summary>The account as the dispute screens name it: its shown name, and its id as the key of its cards.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string DisplayName => DisplayText;
        /// <summary>The account's place in the wire form's amount list, handed on to the review.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public int Ucindex { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string BaseKeyValue => Id.ToString();
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string MaskedIdentifier => AccountMask;
        /// <summary>The account that funds this one, when another does (none here).</summary>
        /// <summary>The account number's last four digits.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string LastFour => AccountNumber?.Length > 4 ? AccountNumber.Substring(AccountNumber.Length - 4) : AccountNumber;
        public BankAccount FundAccount { get; set; }
        public bool CanManageBeneficiaries { get; set; }
        /// <summary>The nickname as the rename screen keeps it (the account's id by the scheduled transfers' name is VerticalAccount.AccountId).</summary>
        public string AccountNickName { get; set; }
        public string RelationshipType { get; set; }
        public string ProductCode { get; set; }
        public string OAuthMigrationStatus { get; set; }
        public string UpdateEligibility { get; set; }
        public DateTime? ClosingDate { get; set; }
        public string OAuthMigrationAdditionalStatuses { get; set; }
        public string ProductCodeGroup { get; set; }

        /// <summary>
        /// The account a picker shows as the current choice (the alerts' account sheet leaves it out).
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// Whether a check may be deposited to the account (the check deposit's cached list keeps only these).
        /// </summary>
        public bool IsEligibleForFunding { get; set; }

        /// <summary>
        /// The banking package the account belongs to (compared with the RIA banking setting).
        /// </summary>
        public string PackageId { get; set; }
        /// <summary>
        /// The status by its name (Status), Unknown for a name it doesn't list.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public BankAccountStatus AccountStatusId => System.Enum.TryParse(Status, true, out BankAccountStatus status) ? status : BankAccountStatus.Unknown;
        public BankAccountDebitCredit DebitCredit { get; set; }

        /// <summary>The account settings' kinds of account (a loan held as an account is a borrow account, an
        /// external one neither), and its first debit card's number and type.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsBorrowAccount => InternalSystemName == AccountSystemName.LOAN;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsNormalBankAccount => !IsBorrowAccount && InternalSystemName != AccountSystemName.EXTERNAL;
        /// <summary>The account as the card requests name it: its id.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public int AccountRef => Id;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public bool IsCardLinked => AccountDebitCards?.Count > 0;
        public bool IsX9 { get; set; }
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string PAN => AccountDebitCards?.Count > 0 ? AccountDebitCards[0].CardMasked : null;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string PlasticCardType => AccountDebitCards?.Count > 0 ? AccountDebitCards[0].StatusCode.ToString() : null;
        /// <summary>The account as the trading application's account listing names it: its name, its number, and whether it is restricted.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string Title => Name;
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public string InternalId => AccountNumber;
        public bool Restricted { get; set; }
        /// <summary>The account's bank code and the tracking id a direct deposit switch names it by.</summary>
        public string BankCode { get; set; }
        public string TrackingID { get; set; }
    }
}
