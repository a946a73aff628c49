namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The pay-method events of a pending or due loan payment (LoanPaymentPending_DueResponse.PayMethodEvent).
    /// </summary>
    public enum OneTimePaymentEvents
    {
        Processing,
        Overdue,
        DueNow,
        Scheduled
    }
}
