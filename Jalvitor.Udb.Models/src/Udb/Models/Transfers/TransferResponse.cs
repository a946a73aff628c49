namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// The confirmation number returned to the customer, and whether the transfer call succeeded.
    /// </summary>
    public sealed class TransferResponse
    {
        #region Public Property

        public string ConfirmationNumber { get; set; }

        public bool IsSuccessStatusCode { get; set; }

        /// <summary>
        /// The reply's body as text (an error payload on a failure).
        /// </summary>
        public string Message { get; set; }
        /// <summary>The id of the transfer the back end made (null when it made none).</summary>
        public string DataResult { get; set; }

        #endregion
    }
}
