namespace Jalvitor.Elrilia.Mobile.Core.Enums
{
    /// <summary>
    /// Whether a loan payment alert is past due (pending) or coming up (LoanPaymentPending_DueResponse.DueType).
    /// </summary>
    public enum PaymentAlert
    {
        _PendingType,
        _UpcomingType
    }
}
