/*
 * Models one scheduled transfer, with several names reading the same data. Most properties store
 * straight into a backing field or auto-property; the others are aliases: TransferId,
 * ScheduledTransferId and ID over Id, TransferDate and ScheduledDateAsDate over Date,
 * FromAccountId parsed from AccountIdFrom, and AccountWithdrawn over ToAccountId.
 * ScheduledDetailsRequest builds one from a transfer id and sets IsExternal from the transfer
 * type. The file also holds ScheduledTransferDetails, the series shape that
 * ScheduledDetailsResponse and UdbEditScheduledDetailsResponse carry.
 */
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transfers.Enums;
using System;
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class ScheduledTransfer
    {
        private long _Id;
        /// <summary>
        /// Id is the single store behind TransferId, ScheduledTransferId and ID, so writing Id or
        /// ScheduledTransferId changes what all of them read.
        /// </summary>
        public long Id { get => _Id; set => _Id = value; }

        private long _ScheduledId;
        public long ScheduledId { set => _ScheduledId = value; }

        private Guid? _TransferSeriesId;
        public Guid? TransferSeriesId { set => _TransferSeriesId = value; }

        private string _Description;
        public string Description { get => _Description; set => _Description = value; }

        private DateTime _Date;
        /// <summary>
        /// Date backs TransferDate and ScheduledDateAsDate; left unset it reads DateTime.MinValue,
        /// and ScheduledDateAsDate then gives that value, never null.
        /// </summary>
        public DateTime Date { get => _Date; set => _Date = value; }
        /// <summary>
        /// The date the transfer is made on (the Date it was given).
        /// </summary>
        public DateTime TransferDate => _Date;

        private decimal _Amount;
        public decimal Amount { get => _Amount; set => _Amount = value; }

        private bool _IsExternal;
        /// <summary>
        /// The ScheduledDetailsRequest(long, TransferType) constructor sets this to whether the
        /// type is External; otherwise it stays false until assigned.
        /// </summary>
        public bool IsExternal { get => _IsExternal; set => _IsExternal = value; }

        private ScheduledTransferType _TransferType;
        public ScheduledTransferType TransferType { get => _TransferType; set => _TransferType = value; }

        private TransferStatus? _P2PTransferStatus;
        public TransferStatus? P2PTransferStatus { set => _P2PTransferStatus = value; }

        private ScheduledTransferFrequency _Frequency;
        public ScheduledTransferFrequency Frequency { get => _Frequency; set => _Frequency = value; }

        private string _AccountIdFrom;
        /// <summary>
        /// Kept as a string; FromAccountId below reads it as an int only when it parses.
        /// </summary>
        public string AccountIdFrom { get => _AccountIdFrom; set => _AccountIdFrom = value; }

        private string _AccountNumberFrom;
        public string AccountNumberFrom { get => _AccountNumberFrom; set => _AccountNumberFrom = value; }

        private string _AccountNumberTo;
        public string AccountNumberTo { get => _AccountNumberTo; set => _AccountNumberTo = value; }

        private ScheduledTransferDirection _TransferDirection;
        public ScheduledTransferDirection TransferDirection { set => _TransferDirection = value; }

        public int AccountId { get; set; }
        /// <summary>
        /// Has no JsonIgnore, so Newtonsoft writes it out next to Id but cannot read it back,
        /// having no setter.
        /// </summary>
        public long TransferId => Id;
        public long OccurrenceId { get; set; }
        public long ScheduleTransferId { get; set; }

        /// <summary>The scheduled transfers list's names: the id and day under its names, the accounts by id (the from account's is AccountIdFrom; the one it goes to, AccountWithdrawn, is ToAccountId), its payee when it pays one, and its state.</summary>
        [Newtonsoft.Json.JsonIgnore] public long ScheduledTransferId { get => Id; set => Id = value; }
        /// <summary>
        /// With JsonIgnore, Newtonsoft neither writes nor reads this name, so JSON carries the date
        /// only as Date; ScheduledTransferId likewise leaves the id to Id.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public DateTime? ScheduledDateAsDate => Date;
        /// <summary>
        /// int.TryParse turns AccountIdFrom into an id or null: "123" gives 123, while null, "abc"
        /// or "99999999999" (beyond int's range) gives null.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public int? FromAccountId => int.TryParse(AccountIdFrom, out var id) ? id : null;
        public long? ToAccountId { get; set; }
        /// <summary>
        /// Read-only mirror of ToAccountId, hidden from JSON so only ToAccountId is written or
        /// read.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public long? AccountWithdrawn => ToAccountId;
        public long? PayeeId { get; set; }
        public bool? IsRecipient { get; set; }
        /// <summary>
        /// Left unset, this reads TransferAccount, the enum's first and therefore zero member.
        /// </summary>
        public TransferRecipientType RecipientType { get; set; }
        public ScheduledTransferStatus ScheduledTransferStatus { get; set; }
        public string ScheduledTransferTypeDescription { get; set; }
        public string FrequencyLabel { get; set; }
        public int? NumberOfPayments { get; set; }
        public int ResultCount { get; set; }
        public string Nickname { get; set; }

        // The scheduled transfer's details screen (ScheduledTransfersDetailsViewModel): a one-time transfer's id
        // (none for a repeating series), its payee, note, accounts, kind, status, next day and what may be done.
        public string TransactionID { get; set; }
        public string PayeeID { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Kept out of JSON, so a serialized copy loses the account and a deserialized one leaves
        /// it null.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public Jalvitor.Udb.Models.Accounts.BankAccount From { get; set; }
        public BillPayFrequencyEnum BillPayFrequencyEnum { get; set; }
        /// <summary>
        /// Typed TransferLifecycleStatus; P2PTransferStatus above uses a different type,
        /// TransferStatus, which only shares this property's name.
        /// </summary>
        public TransferLifecycleStatus TransferStatus { get; set; }
        public DateTime? NextTransferOn { get; set; }
        public DateTime? ProcessedOn { get; set; }
        public string TransferFrequency { get; set; }
        public string FromResource { get; set; }
        public string ToResource { get; set; }
        public bool AllowEdit { get; set; }
        public string OperationSelected { get; set; }
        /// <summary>
        /// Starts as a new instance, so reading it gives an object rather than null unless
        /// something assigns null.
        /// </summary>
        public IntraBankTransferRequestContext IntraBankTransferRequestContext { get; set; } = new IntraBankTransferRequestContext();
        /// <summary>
        /// Text form of Id, for example 42 gives "42", and kept out of JSON.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public string ID => Id.ToString();
    }

    /// <summary>A scheduled transfer to a payee or recipient, as its details give it: the payee's nickname and full name, and the account it goes to.</summary>
    public sealed class ScheduledTransferDetailResponse
    {
        public string NickName { get; set; }
        public string FullName { get; set; }
        public string ToAccount { get; set; }
    }

    /// <summary>Whom a scheduled transfer goes to: one of the user's transfer accounts, or a team member's.</summary>
    public enum TransferRecipientType
    {
        TransferAccount,
        TeamMember
    }

    /// <summary>
    /// Holds one scheduled transfer series: next date, amount, extra principal, accounts, frequency
    /// and limits, plus the status, payee, parties and categories below. ScheduledDetailsResponse
    /// holds it as TransferDetails and in its scheduledTransferDetails list, and
    /// UdbEditScheduledDetailsResponse as BankBorrowDetails; setting either single property makes
    /// IsTransfer or IsBankBorrow true.
    /// </summary>
    public sealed class ScheduledTransferDetails
    {
        private Guid _TransferSeriesId;
        public Guid TransferSeriesId { set => _TransferSeriesId = value; }

        private long _ScheduledTransferId;
        public long ScheduledTransferId { get => _ScheduledTransferId; set => _ScheduledTransferId = value; }

        private DateTime _NextTransferDate;
        public DateTime NextTransferDate { get => _NextTransferDate; set => _NextTransferDate = value; }

        private decimal _Amount;
        public decimal Amount { get => _Amount; set => _Amount = value; }

        private decimal _AdditionalPrincipal;
        public decimal AdditionalPrincipal { get => _AdditionalPrincipal; set => _AdditionalPrincipal = value; }

        private string _AccountNicknameFrom;
        public string AccountNicknameFrom { set => _AccountNicknameFrom = value; }

        private string _AccountNicknameTo;
        public string AccountNicknameTo { set => _AccountNicknameTo = value; }

        private TransferFrequency _Frequency;
        public TransferFrequency Frequency { get => _Frequency; set => _Frequency = value; }

        private SendUntil _SendUntilOptions;
        public SendUntil SendUntilOptions { set => _SendUntilOptions = value; }

        private int _NumberOfTransfers;
        public int NumberOfTransfers { set => _NumberOfTransfers = value; }

        private int _PendingNumberOfTransfers;
        public int PendingNumberOfTransfers { set => _PendingNumberOfTransfers = value; }

        private bool _IsExternal;
        public bool IsExternal { get => _IsExternal; set => _IsExternal = value; }

        private int? _InternalAccountFromId;
        public int? InternalAccountFromId { set => _InternalAccountFromId = value; }

        private int? _InternalAccountToId;
        public int? InternalAccountToId { set => _InternalAccountToId = value; }

        private long? _ExternalAccountToId;
        public long? ExternalAccountToId { set => _ExternalAccountToId = value; }

        private long? _ExternalAccountId;
        public long? ExternalAccountId { get => _ExternalAccountId; set => _ExternalAccountId = value; }

        private bool _IsFromExternal;
        public bool IsFromExternal { set => _IsFromExternal = value; }

        private bool _IsToExternal;
        public bool IsToExternal { set => _IsToExternal = value; }

        // The details screen's shape: its status, payee, accounts, frequency and categories.
        public TransferLifecycleStatus Status { get; set; }
        public ScheduledTransferPayee Payee { get; set; }
        public ScheduledTransferParty From { get; set; }
        public ScheduledTransferParty To { get; set; }
        /// <summary>
        /// Read-only, JSON-hidden alias of Frequency, so JSON carries the frequency only once.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public TransferFrequency TransferFrequency => Frequency;
        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check unless it is
        /// replaced with null.
        /// </summary>
        public System.Collections.Generic.List<string> RelatedCategoryIDs { get; set; } = new System.Collections.Generic.List<string>();
    }
}
