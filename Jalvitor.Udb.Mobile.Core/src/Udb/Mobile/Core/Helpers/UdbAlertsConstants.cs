namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Values of the bank's alerts.
    /// </summary>
    public static class UdbAlertsConstants
    {
        /// <summary>
        /// The fewest days before a loan payment is due that a payment due alert is sent.
        /// </summary>
        public const string PAYMENT_DUE_DAY_MINIMUM = "1";
    }
}
