namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// This class is for editing scheduled transfers 
    /// </summary>
    public abstract class EditScheduledTransferRequest
    {
        public ScheduledDetailsResponse ScheduledDetailsRequest { get; set; }
        /// <summary>
        /// Subclasses fix these values; the nickname comes from each subclass's TransferRequest.
        /// </summary>
        public abstract string AccountToNickName { get; }
        public abstract bool IsFromInternal { get; }
        public abstract bool IsPendingOneTransferOnly { get; }
    }
}
