/*
 * Plain data models for money transfers between accounts, with no logic of their own. They cover a
 * transfer record, a request form that adds audit data through its base class, a scheduled
 * bill-pay transfer, and an edit model for bank scheduled transfers. The transfer record and the
 * request share their account, amount, schedule and withholding properties. Nothing here validates
 * or computes values, so every range or consistency rule rests with the code that fills these
 * objects.
 */
using System;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Shared;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Holds both current and pre-edit values of a transfer: the Old properties sit beside their
    /// current counterparts, and the client details sit beside IpAddress for the audit trail.
    /// </summary>
    public sealed class TransferTransaction
    {
        /// <summary>
        ///     User's IP address (needed for audit trail).
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// These strings have no format rule here and stay null unless assigned.
        /// </summary>
        public string Browser { get; set; }
        public string BrowserVersion { get; set; }
        public string Os { get; set; }
        public string OsVersion { get; set; }

        /// <summary>
        ///     Old amount of transfer for edit.
        /// </summary>
        public decimal OldAmount { get; set; }

        /// <summary>
        ///     Old frequency of transfer for edit.
        /// </summary>
        public TransferFrequency OldFrequency { get; set; }

        /// <summary>
        /// OldAdditionalPrincipal pairs with AdditionalPrincipal and OldSendUntil with
        /// SendUntilOptions, each holding the value from before an edit.
        /// </summary>
        public decimal OldAdditionalPrincipal { get; set; }
        public SendUntil OldSendUntil { get; set; }
        /// <summary>
        /// Id is an int while ScheduledTransferId is a long, so the two keys cannot be swapped
        /// without a cast. TransferSeriesId is nullable and stays null when no series is set.
        /// </summary>
        public int Id { get; set; }
        public long ScheduledTransferId { get; set; }
        public Guid? TransferSeriesId { get; set; }
        /// <summary>
        /// The From group describes the source account, and each of its members has a To member of
        /// the same shape below, so the two groups mirror each other name for name.
        /// </summary>
        public int AccountIdFrom { get; set; }
        public string AccountNumberFrom { get; set; }
        public string AccountTypeFrom { get; set; }
        public string AccountNameFrom { get; set; }
        public string AccountProductTypeFrom { get; set; }
        public string AccountNicknameFrom { get; set; }
        /// <summary>
        /// This balance is stored with the account data, and nothing in this model checks Amount
        /// against it.
        /// </summary>
        public decimal FromAccountAvailableBalance { get; set; }
        public bool FromAccountIsIra { get; set; }
        public bool FromIsExternal { get; set; }
        public bool FromIsTrading { get; set; }

        public int AccountIdTo { get; set; }
        public string AccountNumberTo { get; set; }
        public string AccountTypeTo { get; set; }
        public string AccountNameTo { get; set; }
        public string AccountProductTypeTo { get; set; }
        public string AccountNicknameTo { get; set; }
        public decimal ToAccountAvailableBalance { get; set; }
        public bool ToAccountIsIra { get; set; }
        public bool ToIsExternal { get; set; }
        public bool ToIsTrading { get; set; }

        /// <summary>
        /// Amount is a non-nullable decimal and reads 0 when unset. Escrow and TotalAmount are
        /// nullable, so for them null means "not given", which is distinct from zero.
        /// </summary>
        public ContributionYearType ContributionYear { get; set; }
        public decimal Amount { get; set; }
        public decimal RegularMonthPayment { get; set; }
        public decimal AdditionalPrincipal { get; set; }
        public decimal AvailableBalance { get; set; }
        public decimal DueAmount { get; set; }
        public decimal? Escrow { get; set; }
        public AmountOptions AmountOption { get; set; }
        public decimal? TotalAmount { get; set; }
        public TransferFrequency Frequency { get; set; }

        /// <summary>
        /// BeginSendingOn, DueDate and LastTransferDate are nullable. NextTransferDate and
        /// NewNextTransferDate are not, so they read DateTime.MinValue if never set.
        /// </summary>
        public SendUntil SendUntilOptions { get; set; }
        public DateTime? BeginSendingOn { get; set; }
        public int NumberOfTransfers { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime NextTransferDate { get; set; }
        public int PendingNumberOfTransfers { get; set; }
        /// <summary>
        /// Unlike their current counterparts, these are nullable, so an edit with no prior value
        /// can be told apart from one whose prior count was zero.
        /// </summary>
        public DateTime? OldBeginSending { get; set; }
        public int? OldNumberOfTransfers { get; set; }
        public DateTime NewNextTransferDate { get; set; }
        public DateTime? DateAdded { get; set; }
        /// <summary>
        /// DateAddedString is a separate text value, and nothing here keeps it in step with
        /// DateAdded.
        /// </summary>
        public string DateAddedString { get; set; }
        /// <summary>
        /// isExternal is a third flag beside FromIsExternal and ToIsExternal, and no rule here
        /// links the three.
        /// </summary>
        public bool isExternal { get; set; }
        public PayverisTransferType? ExternalTransferType { get; set; }
        public long ExternalAccountId { get; set; }
        public string InternalAccountCode { get; set; }
        public PayverisFrequency? PayverisFrequency { get; set; }
        public string RoutingNumber { get; set; }
        public string BankName { get; set; }
        public bool IsAch { get; set; }
        /// <summary>
        /// WithholdType is a nullable int rather than an enum, so its values carry no named meaning
        /// in this model.
        /// </summary>
        public int? WithholdType { get; set; }
        public decimal? WithholdValue { get; set; }
        public ScheduledTransferType ScheduledTransferType { get; set; }
        public decimal? RequiredMinimumDistributionAmount { get; set; }
        public bool IsMP { get; set; }
        public DateTime? LastTransferDate { get; set; }
        /// <summary>
        /// The federal and state withholding figures are ints and hold whole numbers only, unlike
        /// the decimal amounts. A fractional value must be rounded before it is stored here, for
        /// example 12.5 cannot be kept as is.
        /// </summary>
        public int FederalWithholdingAmount { get; set; }
        public int FederalWithholdingPercent { get; set; }
        public int StateWithholdingAmount { get; set; }
        public int StateWithholdingPercent { get; set; }
    }


    /// <summary>
    /// Takes its audit data from AuditVm and repeats the transfer record's properties instead of
    /// embedding a TransferTransaction.
    /// </summary>
    public sealed class TransferTransactionRequest : AuditVm
    {
        public int Id { get; set; }
        public long ScheduledTransferId { get; set; }
        public Guid? TransferSeriesId { get; set; }
        public int AccountIdFrom { get; set; }
        public string AccountNumberFrom { get; set; }
        public string AccountTypeFrom { get; set; }
        public string AccountNameFrom { get; set; }
        public string AccountProductTypeFrom { get; set; }
        public string AccountNicknameFrom { get; set; }
        public decimal FromAccountAvailableBalance { get; set; }
        public bool FromAccountIsIra { get; set; }
        public bool FromIsExternal { get; set; }
        public bool FromIsTrading { get; set; }

        public int AccountIdTo { get; set; }
        public string AccountNumberTo { get; set; }
        public string AccountTypeTo { get; set; }
        public string AccountNameTo { get; set; }
        public string AccountProductTypeTo { get; set; }
        public string AccountNicknameTo { get; set; }
        public decimal ToAccountAvailableBalance { get; set; }
        public bool ToAccountIsIra { get; set; }
        public bool ToIsExternal { get; set; }
        public bool ToIsTrading { get; set; }

        public ContributionYearType ContributionYear { get; set; }
        public decimal Amount { get; set; }
        public decimal RegularMonthPayment { get; set; }
        public decimal AdditionalPrincipal { get; set; }
        public decimal AvailableBalance { get; set; }
        public decimal DueAmount { get; set; }
        public decimal? Escrow { get; set; }
        public AmountOptions AmountOption { get; set; }
        public decimal? TotalAmount { get; set; }
        public TransferFrequency Frequency { get; set; }

        public SendUntil SendUntilOptions { get; set; }
        public DateTime? BeginSendingOn { get; set; }
        public int NumberOfTransfers { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime NextTransferDate { get; set; }
        public int PendingNumberOfTransfers { get; set; }
        public DateTime? OldBeginSending { get; set; }
        public int? OldNumberOfTransfers { get; set; }
        public DateTime NewNextTransferDate { get; set; }
        public DateTime? DateAdded { get; set; }
        public string DateAddedString { get; set; }
        public bool isExternal { get; set; }
        public PayverisTransferType? ExternalTransferType { get; set; }
        public long ExternalAccountId { get; set; }
        public string InternalAccountCode { get; set; }
        public PayverisFrequency? PayverisFrequency { get; set; }
        public string RoutingNumber { get; set; }
        public string BankName { get; set; }
        public bool IsAch { get; set; }
        public int? WithholdType { get; set; }
        public decimal? WithholdValue { get; set; }
        public ScheduledTransferType ScheduledTransferType { get; set; }
        public decimal? RequiredMinimumDistributionAmount { get; set; }
        public bool IsMP { get; set; }
        /// <summary>
        /// IsTrading exists only on the request and is separate from the per-side FromIsTrading and
        /// ToIsTrading flags.
        /// </summary>
        public bool IsTrading { get; set; }
        public DateTime? LastTransferDate { get; set; }
        public int FederalWithholdingAmount { get; set; }
        public int FederalWithholdingPercent { get; set; }
        public int StateWithholdingAmount { get; set; }
        public int StateWithholdingPercent { get; set; }
        /// <summary>
        /// SendingAccountId and ReceivingAccountId are strings, unlike the int AccountIdFrom and
        /// AccountIdTo, so converting between them needs parsing.
        /// </summary>
        public string SendingAccountId { get; set; }
        public Jalvitor.Udb.Models.Enums.TransferType TransferType { get; set; }
        public string ReceivingAccountId { get; set; }
        public string ReferenceNumber { get; set; }
        /// <summary>
        /// Payment nests a NormalPaymentRequest and is null unless assigned.
        /// </summary>
        public NormalPaymentRequest Payment { get; set; }
    }

    /// <summary>
    /// Closes the generic scheduled-transfer base over the same frequency enum that the transfer
    /// models use for external transfers, and adds a payee id and an external scheduled transfer
    /// id.
    /// </summary>
    public sealed class UdbBillPayScheduledTransfer : UdbScheduledTransfer<PayverisFrequency>,
        IUdbBankScheduledTransfer, IHasExternalScheduledTransferId
    {
        public long PayeeId { get; set; }

        public long ExternalScheduledTransferId { get; set; }

        /// <summary>
        /// This property is get-only with no initializer, and no constructor is declared, so it
        /// returns false for every instance.
        /// </summary>
        public override sealed bool IsOneTime { get; }
    }

    /// <summary>
    /// Edit model for a bank scheduled transfer, built on UdbEditScheduledTransferBase.
    /// OccurrenceId and ScheduledTransferId are separate long ids, and TransferDate is nullable.
    /// </summary>
    public sealed class UdbEditScheduledTransferBank : UdbEditScheduledTransferBase
    {
        public int AccountId { get; set; }
        public long OccurrenceId { get; set; }
        /// <summary>
        /// ReceivingAccountId is an int here, while the request's property of the same name is a
        /// string.
        /// </summary>
        public int ReceivingAccountId { get; set; }
        public long ScheduledTransferId { get; set; }
        public DateTime? TransferDate { get; set; }
        public Jalvitor.Udb.Models.Enums.TransferType TransferType { get; set; }
        /// <summary>
        /// Payment here is a RecurrentPaymentRequest, unlike the NormalPaymentRequest carried by
        /// TransferTransactionRequest.
        /// </summary>
        public RecurrentPaymentRequest Payment { get; set; }
    }
}
