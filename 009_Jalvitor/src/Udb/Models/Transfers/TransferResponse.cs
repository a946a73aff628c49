namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Holds only the confirmation number returned to the customer.
    /// </summary>
    public sealed class TransferResponse
    {
        #region Public Property

        public string ConfirmationNumber { get; set; }

        #endregion
    }
}
