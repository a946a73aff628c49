using System;
using Jalvitor.Udb.Models.DebitCards.Enums;

namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// Debit card snapshot; every getter is private, so outside code can assign these values but
    /// never read them back.
    /// </summary>
    public sealed class DebitCard
    {
        public bool Active { set; private get; }
        public string DebitCardTypeAndLastFourNumbers { private get;  set; }
        public string DisplayExpirationDate { private get; set; }
        public string DailyLimits { private get; set; }
        /// <summary>
        /// Display limits sit next to raw POSLimit and WithdrawalLimit; a change to one pair leaves
        /// the other pair as it was.
        /// </summary>
        public decimal? DisplayPOSLimit { private get; set; }
        public decimal? DisplayWithdrawalLimit { private get; set; }
        public string CardNumberMask { private get; set; }
        /// <summary>
        /// Nullable, so a missing suffix stays null rather than becoming zero.
        /// </summary>
        public int? CardSufxNumber { private get; set; }
        public int DebitCardId { private get; set; }
        public DebitCardType DebitCardType { private get; set; }
        public string DebitCardTypeDescription { private get; set; }
        public DateTime? ExpirationDate { private get; set; }
        public string Cif { private get; set; }
        public string EmbosName { private get; set; }
        public string SecondEmbosName { private get; set; }
        /// <summary>
        /// Null when no date has been set; the type does not link it to IsBlocked or Status.
        /// </summary>
        public DateTime? HotCardDate { private get; set; }
        public bool IsBlocked { private get; set; }
        public DebitCardStatus Status { private get; set; }
        public DateTime? LastStatusChangeDate { private get; set; }
        public string Prefix { private get; set; }
        public string ProdDesc { private get; set; }
        public string ProdCode { private get; set; }
        public DateTime? LastActivityDate { private get; set; }
        public int AccountId { private get; set; }
        public decimal? POSLimit { private get; set; }
        /// <summary>
        /// A temporary limit comes with its own start and end dates; no rule here ties those dates
        /// together or to POSLimit.
        /// </summary>
        public decimal? TemporaryPOSLimit { private get; set; }
        public DateTime? TempPOSLimitStartDate { private get; set; }
        public DateTime? TempPOSLimitEndDate { private get; set; }
        public decimal? WithdrawalLimit { private get; set; }
        /// <summary>
        /// Same pattern as the POS limit: amount, start and end are separate nullable values with
        /// no ordering rule here.
        /// </summary>
        public decimal? TemporaryWithdrawalLimit { private get; set; }
        public DateTime? TempWithdrawalLimitStartDate { private get; set; }
        public DateTime? TempWithdrawalLimitEndDate { private get; set; }
        public bool? AddressChangedRecently { private get; set; }
        public string StatusDescription { private get; set; }
        public bool AreCardDetailsVisible { private get; set; }
        public bool IsCardGray { private get; set; }
        public DebitCardManagementOptions ManagementOptions { private get; set; }
        /// <summary>
        /// These nullable flags have three states, so null is distinct from false for each
        /// management option.
        /// </summary>
        public bool? AllowManagement { private get; set; }
        public bool? AllowReportLostOrStolen { private get; set; }
        public bool? AllowReplacementCard { private get; set; }
        public bool? AllowChangeLimits { private get; set; }
        public bool? AllowTravelNotification { private get; set; }
        /// <summary>
        /// Amounts used are stored apart from the limits; nothing here keeps them below the limit.
        /// </summary>
        public decimal? POSLimitUsed { private get; set; }
        public decimal? WithdrawalLimitUsed { private get; set; }
        public DateTime? OriginalIssueDate { private get; set; }
        public DateTime? LastIssueDate { private get; set; }
        public string CardNumber { private get; set; }
        public string AccountNumber { private get; set; }
    }
}
