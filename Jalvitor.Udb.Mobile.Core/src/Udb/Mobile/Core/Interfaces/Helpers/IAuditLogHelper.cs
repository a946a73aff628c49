using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DirectDeposit;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Records the user's direct deposit actions in the audit log.
    /// </summary>
    public interface IAuditLogHelper
    {
        void AuditActionAsync(DirectDepositUserAction userActionEnum);

        /// <summary>
        /// Records that the user entered the page shown now.
        /// </summary>
        void LogEntryForCurrentPage();

        /// <summary>
        /// Records the action (by its message) of the flow, with the event's values.
        /// </summary>
        System.Threading.Tasks.Task SaveLogInformation(string message, string flow, UserActionEvent userActionEvent);
    }
}
