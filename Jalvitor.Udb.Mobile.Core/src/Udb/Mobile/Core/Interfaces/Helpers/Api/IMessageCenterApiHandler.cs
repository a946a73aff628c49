using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.MessageCenter;
using Jalvitor.Udb.Mobile.Core.Models.GroupedCollections;
using Microsoft.AspNetCore.Http;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Contract for secure message center calls. Several members return deferred Func calls, so
    /// nothing is requested until the caller invokes them.
    /// </summary>
    public interface IMessageCenterApiHandler
    {
        /// <summary>
        /// The message centre's entries of the message and support landing: its topics, each with
        /// its address (one with none is not shown; none when the topics could not be read).
        /// </summary>
        async Task<MessageCenterLink[]> GetMessageCenter()
            => (await GetMessageSupportCategories() ?? new List<Question>()).Select(q => new MessageCenterLink { Name = q.Label, Url = q.Url, Active = !string.IsNullOrEmpty(q.Url) }).ToArray();

        /// <summary>The names of the customer's accounts (none when they could not be read).</summary>
        async Task<MessageCenterAccountNames> GetAccountNames()
        {
            var accounts = (await Jalvitor.Udb.Mobile.Core.SL.Get<IAccountApiHandler>().ReadBankAccountsAsync())?.Internal;
            return new MessageCenterAccountNames { HasValue = accounts != null, Value = accounts?.Select(a => a.DisplayText).ToList() };
        }

        /// <summary>The bank's partner brands the customer banks under (no service of the tree names one).</summary>
        Task<List<WhiteLabel>> GetWhiteLabels() => Task.FromResult(new List<WhiteLabel>());

        /// <summary>The guides' page (no service of the tree serves it).</summary>
        Task<string> GetEducationHTML() => Task.FromResult<string>(null);

        Func<Task<IList<Message>>> GetInbox(string messageType,CancellationToken cancellationToken);

        Func<Task<MessageDetailResponse>> GetCaseDetails(string caseId, CancellationToken cancellationToken);

        Func<Task<MessageDetailResponse>> GetCasesById(string caseId, CancellationToken cancellationToken);

        /// <summary>A case's message with its thread, by the case's id.</summary>
        Task<MessageDetailResponse> GetMessage(string caseId) => GetCaseDetails(caseId, CancellationToken.None)();
        
        /// <summary>
        /// The attachment comes back as raw bytes, addressed by case id and file name.
        /// </summary>
        Func<Task<byte[]>> GetCaseAttachment(string caseId, string fileName, CancellationToken cancellationToken);

        /// <summary>
        /// Records the share of a message's file before it is handed on; a failed call is no
        /// success.
        /// </summary>
        Task<MessageFileResponse> ShareMessageFile(MessageFileReqModel request);

        /// <summary>
        /// Despite the Async name, this returns a deferred call that runs only when invoked.
        /// </summary>
        Func<Task<HttpResponseMessage>> UpdateUserActivityAsync(UserActivity userActivity, CancellationToken cancellationToken);

        /// <summary>
        /// Sends the reply together with any uploaded files as IFormFile items.
        /// </summary>
        Task<string> AddTaskAsync(MessageReply messageReply, List<IFormFile> files, CancellationToken cancellationToken);

        Task<HttpResponseMessage> UpdateCaseStatusAsync(string caseId, string newStatus, CancellationToken cancellationToken);
        /// <summary>
        /// The result is a bool, and cancellation defaults to None.
        /// </summary>
        Task<bool> RequestLoanPayoffPaymentAsync(string accountNumber,
            DateTime payoffDate,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Sends the app's own secure message (a new case of the message's topic); true when the
        /// back end took it.
        /// </summary>
        Task<bool> PostDirectSecureMessage(Jalvitor.Udb.Mobile.Models.MessageSend message);

        Task<List<Question>> GetMessageSupportCategories(CancellationToken cancellationToken = default);

        /// <summary>
        /// The parentId selects which category's support items are returned.
        /// </summary>
        Task<List<Question>> GetMessageSupportItems(
            int parentId,
            CancellationToken cancellationToken = default);

        Func<Task<List<MessageCenterCollection>>> GetMessageSupportCenter(CancellationToken cancellationToken = default);

        Func<Task<string>> GetUserMessages(CancellationToken cancellationToken = default );

        /// <summary>
        /// The customer's threads (the inbox); a failure gives none.
        /// </summary>
        Task<IList<Message>> GetMessages(string messageType = null, CancellationToken cancellationToken = default);

        /// <summary>
        /// The message centre as it stands: the case opened last, and whether its status page shows.
        /// </summary>
        Models.Messages.CurrentMessageCenter GetCurrentMessageCenter();

        /// <summary>
        /// Opens the thread's case (its details from the back end) as the current one; none: an empty case.
        /// </summary>
        Task GetMessageCenterCase(Message message);

        /// <summary>
        /// The current case's details as the back end holds them.
        /// </summary>
        Task<MessageDetailResponse> GetMessagesCenterCases();

        /// <summary>
        /// Marks the case read and reads it again.
        /// </summary>
        Task<Models.Messages.MessageCenterCaseWrapper> MessageDetailUpdateRead(string caseReNr);

        /// <summary>
        /// Adds the reply (and the files) to its case; true, and the reply's Success, when the back end took it.
        /// </summary>
        Task<bool> ResponseToCase(MessageReply messageReply, List<System.IO.FileStream> files);

        /// <summary>
        /// The count of new messages the app shows.
        /// </summary>
        int NotificationCount { get; set; }
    }
}
