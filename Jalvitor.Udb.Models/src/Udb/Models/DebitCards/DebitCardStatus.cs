namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// Indicates the differents possible card statuses for a debit card
    /// </summary>
    public enum DebitCardStatus
    {
        /// <summary>
        /// Active is 0, so an uninitialised status reads as Active rather than unknown.
        /// </summary>
        Active = 0,
        Closed = 1,
        Deleted = 2,
        Expired = 3,
        HotCard = 4,
        InProcess = 5,
        Limits = 6,
        Manually = 7,
        OrderNew = 8,
        PinMailer = 9,
        Reorder = 10,
        Securomatic = 11,
        Warm = 12,
        PinRetries = 13,
        DoNotReorder = 14,
        PendingReissue = 15,
        Blocked = 16,
        // The report-lost screen's states: a card not yet active or activated, reported stolen (fraud) or lost.
        Unknown,
        NotActive,
        Unactivated,
        Fraud,
        Lost
    }

    /// <summary>
    /// Why a card was closed.
    /// </summary>
    public enum DebitCardStatusReasonCode
    {
        None,
        Lost,
        Stolen,
        Damaged
    }
}
