namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Borrow
{
    /// <summary>
    /// Tells you if the user is using the Make a Payment process for creating a
    /// new one and its occurrences or if they are editing an existing one.
    /// </summary>
    public enum BorrowMakePaymentProcess
    {
        /// <summary>
        /// NewPayment is 0, so an unset process is treated as creating a payment.
        /// </summary>
        NewPayment,
        EditSeries,
        EditOcurrence,
        EditOneTime,
        MakePayment,
        EditPayment,
        NewLoan
    }
}
