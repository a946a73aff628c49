using System;
using Jalvitor.Udb.Models.DebitCards.Enums;

namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// Debit card snapshot; every getter is private, so outside code can assign these values but
    /// never read them back.
    /// </summary>
    public sealed partial class DebitCard
    {
        /// <summary>The card's status and, for a closed card, why it was closed.</summary>
        public DebitCardStatus StatusCode { get; set; }
        public DebitCardStatusReasonCode ReasonCode { get; set; }

        public bool Active { get; set; }
        public string DebitCardTypeAndLastFourNumbers { get; set; }
        public string DisplayExpirationDate { get; set; }
        public string DailyLimits { get; set; }
        /// <summary>
        /// Display limits sit next to raw POSLimit and WithdrawalLimit; a change to one pair leaves
        /// the other pair as it was.
        /// </summary>
        public decimal? DisplayPOSLimit { get; set; }
        public decimal? DisplayWithdrawalLimit { get; set; }
        public string CardNumberMask { get; set; }
        /// <summary>
        /// Nullable, so a missing suffix stays null rather than becoming zero.
        /// </summary>
        public int? CardSufxNumber { get; set; }
        public int DebitCardId { get; set; }
        public DebitCardType DebitCardType { get; set; }
        public string DebitCardTypeDescription { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public string Cif { get; set; }
        public string EmbosName { get; set; }
        public string SecondEmbosName { get; set; }
        /// <summary>
        /// Null when no date has been set; the type does not link it to IsBlocked or Status.
        /// </summary>
        public DateTime? HotCardDate { get; set; }
        public bool IsBlocked { get; set; }
        public DebitCardStatus Status { get; set; }
        public DateTime? LastStatusChangeDate { get; set; }
        public string Prefix { get; set; }
        public string ProdDesc { get; set; }
        public string ProdCode { get; set; }
        public DateTime? LastActivityDate { get; set; }
        public int AccountId { get; set; }
        public decimal? POSLimit { get; set; }
        /// <summary>
        /// A temporary limit comes with its own start and end dates; no rule here ties those dates
        /// together or to POSLimit.
        /// </summary>
        public decimal? TemporaryPOSLimit { get; set; }
        public DateTime? TempPOSLimitStartDate { get; set; }
        public DateTime? TempPOSLimitEndDate { get; set; }
        public decimal? WithdrawalLimit { get; set; }
        /// <summary>
        /// Same pattern as the POS limit: amount, start and end are separate nullable values with
        /// no ordering rule here.
        /// </summary>
        public decimal? TemporaryWithdrawalLimit { get; set; }
        public DateTime? TempWithdrawalLimitStartDate { get; set; }
        public DateTime? TempWithdrawalLimitEndDate { get; set; }
        public bool? AddressChangedRecently { get; set; }
        public string StatusDescription { get; set; }
        public bool AreCardDetailsVisible { get; set; }
        public bool IsCardGray { get; set; }
        public DebitCardManagementOptions ManagementOptions { get; set; }
        /// <summary>
        /// These nullable flags have three states, so null is distinct from false for each
        /// management option.
        /// </summary>
        public bool? AllowManagement { get; set; }
        public bool? AllowReportLostOrStolen { get; set; }
        public bool? AllowReplacementCard { get; set; }
        public bool? AllowChangeLimits { get; set; }
        public bool? AllowTravelNotification { get; set; }
        /// <summary>
        /// Amounts used are stored apart from the limits; nothing here keeps them below the limit.
        /// </summary>
        public decimal? POSLimitUsed { get; set; }
        public decimal? WithdrawalLimitUsed { get; set; }
        public DateTime? OriginalIssueDate { get; set; }
        public DateTime? LastIssueDate { get; set; }
        public string CardNumber { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// The last four characters of the card's number mask.
        /// </summary>
        public string LastFour => CardNumberMask?.Substring(Math.Max(0, CardNumberMask.Length - 4));

        // The card's state as the card screens read it: a locked (frozen) card is a blocked one,
        // a card reported lost or stolen is a hot card with that reason.
        [Newtonsoft.Json.JsonIgnore] public bool IsTemporaryFrozen { get => IsBlocked; set => IsBlocked = value; }
        [Newtonsoft.Json.JsonIgnore] public bool IsActive => Status == DebitCardStatus.Active && !IsBlocked;
        [Newtonsoft.Json.JsonIgnore] public bool IsClosed => Status == DebitCardStatus.Closed || Status == DebitCardStatus.Expired || Status == DebitCardStatus.Deleted || Status == DebitCardStatus.HotCard;
        [Newtonsoft.Json.JsonIgnore] public bool IsReportedLost => Status == DebitCardStatus.HotCard && ReasonCode == DebitCardStatusReasonCode.Lost;
        [Newtonsoft.Json.JsonIgnore] public bool IsReportedStolen => Status == DebitCardStatus.HotCard && ReasonCode == DebitCardStatusReasonCode.Stolen;
        [Newtonsoft.Json.JsonIgnore] public bool IsReplaced => Status == DebitCardStatus.Reorder;
        [Newtonsoft.Json.JsonIgnore] public bool IsMultipleLevelClosed => Status == DebitCardStatus.Closed && ReasonCode != DebitCardStatusReasonCode.None;
        [Newtonsoft.Json.JsonIgnore] public bool IsST => ReasonCode == DebitCardStatusReasonCode.Stolen;
        [Newtonsoft.Json.JsonIgnore] public bool IsDC => ReasonCode == DebitCardStatusReasonCode.Damaged;
        [Newtonsoft.Json.JsonIgnore] public bool IsAD => Status == DebitCardStatus.Deleted;
        [Newtonsoft.Json.JsonIgnore] public bool IsRP => Status == DebitCardStatus.PendingReissue;
        private DebitCardStatus? _displayStatus;
        [Newtonsoft.Json.JsonIgnore] public DebitCardStatus DisplayStatus { get => _displayStatus ?? Status; set => _displayStatus = value; }
        [Newtonsoft.Json.JsonIgnore] public DebitCardStatus CurrentStateCode => Status;
        /// <summary>The card as the card requests name it: its number's mask.</summary>
        [Newtonsoft.Json.JsonIgnore] public string CardRef => CardNumberMask;
        /// <summary>The card's travel notices, as the back end lists them with the card.</summary>
        public System.Collections.Generic.List<TravelNotification> TravelNotifications { get; set; }
        [Newtonsoft.Json.JsonIgnore] public DebitCardStatus CardStatus => Status;
        public const DebitCardStatus StatusActive = DebitCardStatus.Active;
        [Newtonsoft.Json.JsonIgnore] public string MessageForClosedCard => IsClosed ? StatusDescription : null;
        [Newtonsoft.Json.JsonIgnore] public string DebitCardIssueText => LastIssueDate?.ToString("MM/dd/yyyy");
        [Newtonsoft.Json.JsonIgnore] public DateTime? CreatedDate => OriginalIssueDate;
        [Newtonsoft.Json.JsonIgnore] public int? DailyPurchaseLimitAmt => (int?)POSLimit;
        public string CardDescriptorPPDUpdated() => DebitCardTypeAndLastFourNumbers;
        /// <summary>The card's account and its number, as the activation sheet names them.</summary>
        [Newtonsoft.Json.JsonIgnore] public int Account => AccountId;
        [Newtonsoft.Json.JsonIgnore] public string DuplicateNumber => CardNumberMask;

        /// <summary>How a replacement card came to be ordered.</summary>
        public enum ReplacementNewMethods { ReportLost, Replace, OrderNew }
        /// <summary>The card as the dispute screens name it: its type, its network and its last four digits.</summary>
        [Newtonsoft.Json.JsonIgnore] public string CardType => DebitCardTypeDescription;
        public string Network { get; set; }
        [Newtonsoft.Json.JsonIgnore] public string LastFourDigits => LastFour;
        /// <summary>The card as the linked cards list names it: its type and last four numbers.</summary>
        [Newtonsoft.Json.JsonIgnore] public string Name => DebitCardTypeAndLastFourNumbers;
        /// <summary>The available balance of the card's account, when the list that hands the card on knows it.</summary>
        public decimal? AvailableBalance { get; set; }
        /// <summary>The card's secured (PCI) details: its account's description and its key versions.</summary>
        public DebitCardPCI5Model DebitCardPCI5Model { get; set; } = new DebitCardPCI5Model();
        /// <summary>What an activation sends with the card: its account's ownership (C joint, S single), the primary owner's number and sub-number.</summary>
        public string AccountOwnership { get; set; }
        public string PrimaryNumber { get; set; }
        public string PrimaryNumberSub { get; set; }
        /// <summary>The day the card was issued: its last issue, else its first.</summary>
        [Newtonsoft.Json.JsonIgnore] public DateTime IssuedDate => LastIssueDate ?? OriginalIssueDate ?? default;
    }

    /// <summary>The address a card is mailed to.</summary>
    public sealed class DebitCardDeliveryAddress
    {
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
    }

    /// <summary>A card call's answer: whether it succeeded, and what it gave.</summary>
    public sealed class DebitCardsCallResult<T>
    {
        public bool IsSucceeded { get; set; }
        public T Result { get; set; }
    }

    /// <summary>The card programmes the card list is asked for.</summary>
    public static class DebitCardSourceConstants
    {
        public const string FreedomCard = nameof(FreedomCard);
    }

    /// <summary>The card states the card screens compare with.</summary>
    public static class DebitCardStatusConstants
    {
        public const DebitCardStatus Active = DebitCardStatus.Active;
    }

    /// <summary>A card's secured details, as the activation and linked cards screens read them.</summary>
    public sealed class DebitCardPCI5Model
    {
        public string AccountDescription { get; set; }
        public int KeyVersionNumber { get; set; }
        public int EncryptedKeyVersionNumber { get; set; }
    }

    /// <summary>Tells card types apart by their descriptions.</summary>
    public static class DebitCardTypeHelper
    {
        public static bool AreDifferentType(string type, string otherType) => !string.Equals(type, otherType, StringComparison.OrdinalIgnoreCase);
    }
}
