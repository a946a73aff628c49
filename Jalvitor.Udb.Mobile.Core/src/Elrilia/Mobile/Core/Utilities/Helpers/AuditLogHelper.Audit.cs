/*
 * Sends user actions to the direct deposit audit and reports each send that fails to the error
 * service. Both public methods take the same path: AuditAction turns the send into true or false,
 * and HandleException raises an error, tagged with this class's name and the action text, only on
 * false. SaveLogInformation is awaited by its caller, while LogEntryForCurrentPage runs the send
 * on the thread pool and is not awaited.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Historic;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    public sealed partial class AuditLogHelper
    {
        public async Task SaveLogInformation(string message, string flow, UserActionEvent userActionEvent)
        {
            // The message text is the action sent to the audit.
            bool isSuccessful = await AuditAction(userActionEnum: message);
            HandleException(userAction: message, isSuccessful: isSuccessful);
        }

        public void LogEntryForCurrentPage()
        {
            // The location is read on the calling thread, before the background task starts. With
            // no current shell or state it is null, and null is sent as the action.
            string page = Shell.Current?.CurrentState?.Location?.ToString();

            Task.Run(async () => {
                bool isSuccessful = await AuditAction(userActionEnum: page);
                HandleException(userAction: page, isSuccessful: isSuccessful);
            }).Forget();
        }

        /// <summary>
        /// Sends the action to the direct deposit audit; false when it could not be sent.
        /// </summary>
        private async Task<bool> AuditAction(string userActionEnum)
        {
            try
            {
                await _directDepositServiceApiHandler.AuditSwitchAsync(new UserActionParameters { UserActionEvent = userActionEnum });
                return true;
            }
            catch (Exception)
            {
                // Any exception from the send ends here as false, so neither caller sees it.
                return false;
            }
        }

        private void HandleException(string userAction, bool isSuccessful)
        {
            if (!isSuccessful)
                _errorService.GenerateError(nameof(AuditLogHelper), userAction);
        }
    }
}
