namespace Jalvitor.Udb.Models.Transfers
{
    using System;

    /// <summary>
    /// Error returned for one edit, keyed by series id and provider transfer id so it can be
    /// matched back to the request.
    /// </summary>
    public sealed class UdbEditScheduledTransferError : IHasTransferSeriesId, IHasExternalScheduledTransferId
    {
        public string Message { get; set; }

        /// <summary>
        /// True when the edit came back with an error message.
        /// </summary>
        public bool HasErrors => !string.IsNullOrEmpty(Message);

        public Guid? TransferSeriesId { get; set; }

        public long ExternalScheduledTransferId { get; set; }
    }
}
