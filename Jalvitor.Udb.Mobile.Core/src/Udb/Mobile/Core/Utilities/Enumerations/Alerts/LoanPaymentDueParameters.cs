namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Alerts
{
    /// <summary>
    /// The parameters of a loan payment due alert: the days before the due date it is sent.
    /// </summary>
    public enum LoanPaymentDueParameters
    {
        DaysBefore
    }
}
