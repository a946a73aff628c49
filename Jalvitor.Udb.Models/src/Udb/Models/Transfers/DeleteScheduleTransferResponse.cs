/*
 * Carries the result of deleting a scheduled transfer: the back end's message, the schedule's
 * details, any new scheduled transfer, error details and a deletion status. Success is judged from
 * the message alone.
 */
using Jalvitor.Udb.Models.Transfers;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class DeleteScheduleTransferResponse
    {
        public string Message { get; set; }
        public ScheduledDetailsResponse ScheduledDetailsResponse { get; set; }
        public ScheduledTransfer NewScheduledTransfer { get; set; }
        public Jalvitor.Udb.Models.Responses.ErrorResponse ErrorResponse { get; set; }
        public DeletionStatus DeletionStatus { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can add or enumerate errors without a null check.
        /// </summary>
        public System.Collections.Generic.List<ScheduledTransferError> Errors { get; set; } = new System.Collections.Generic.List<ScheduledTransferError>();
        /// <summary>Whether the transfer was deleted (the back end's message is "Y").</summary>
        [Newtonsoft.Json.JsonIgnore] public bool Succesfull => Message == "Y";
    }
}
