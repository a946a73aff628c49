namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The kind of e-bill history a payee's list holds: the bills due in a date range, or the
    /// whole history (IRecipientsApiHandler's two e-bill list members).
    /// </summary>
    public enum EBillHistoryTypeEnum
    {
        DueSoon,
        History
    }
}
