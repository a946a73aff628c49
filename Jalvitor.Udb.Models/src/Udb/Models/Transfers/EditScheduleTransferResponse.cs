/*
 * Returns the back end's message with the schedule's details and the edited scheduled transfer.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class EditScheduleTransferResponse
    {
        public string Message { get; set; }
        public ScheduledDetailsResponse ScheduledDetailsResponse { get; set; }
        public ScheduledTransfer ScheduleTransfer { get; set; }
    }
}
