/*
 * Caches the signed-in user's id after one profile lookup and lets callers clear it, optionally
 * refreshing UnreadCount in the background at the same time. CreateCase turns an unauthorized or
 * conflict status into an exception and otherwise reports success as a bool. GetMessageContent and
 * ShareMessageFile build their addresses on BaseOlbUrl with escaped values and throw on any
 * non-success status.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Exceptions;
using Jalvitor.Udb.Models.MessageCenter;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// The new case (the new message screen), the signed-in user's id it is sent with, and the
    /// count of new threads kept after it.
    /// </summary>
    public sealed partial class UdbMessageCenterService
    {
        private string _userId;

        public int UnreadCount { get; set; }

        public bool CaseCreated { get; set; }

        public async Task<string> GetUserId()
        {
            // The lookup runs only while no id is cached, so later calls return the stored value
            // until FlushUser sets it back to null.
            if (_userId == null)
            {
                using var response = await Client.GetAsync("api/profile/getUdbUser");
                response.EnsureSuccessStatusCode();
                // If the reply has no "Id" property the cast gives null, and the next call fetches
                // again.
                _userId = (string)JObject.Parse(await response.Content.ReadAsStringAsync())["Id"];
            }
            return _userId;
        }

        public void FlushUser() => _userId = null;

        public void FlushUserWithGetCases()
        {
            FlushUser();
            // This is fire-and-forget. The continuation runs only when the count task completes
            // successfully, so a failed or cancelled fetch leaves UnreadCount unchanged.
            _ = GetExternalMessageCount(CancellationToken.None).ContinueWith(count => UnreadCount = count.Result, TaskContinuationOptions.OnlyOnRanToCompletion);
        }

        public async Task<bool> CreateCase(CreateCaseRequest caseRequest, List<IFormFile> attachments)
        {
            // An empty attachment list is turned into null, so an empty list and null are sent the
            // same way.
            using var response = await CreateCustomerCase(caseRequest, attachments?.Any() == true ? attachments : null, CancellationToken.None);
            // A 401 and a 409 become exceptions; every other status falls through to the success
            // flag. The response is disposed when the method leaves.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
                throw new InformSessionEndedException(response.ReasonPhrase);
            if (response.StatusCode == HttpStatusCode.Conflict)
                throw new DuplicateCaseException(response.ReasonPhrase);
            return response.IsSuccessStatusCode;
        }

        public async Task<MessageContent> GetMessageContent(string externalId, string selectedSubCategory, string accountNumber, string replaceKeys)
        {
            // Null values become empty strings before escaping, so each parameter always appears;
            // a null sub-category gives "subCategory=&accountNumber=...".
            var url = $"{BaseOlbUrl}message-content/{externalId}?subCategory={System.Uri.EscapeDataString(selectedSubCategory ?? string.Empty)}"
                + $"&accountNumber={System.Uri.EscapeDataString(accountNumber ?? string.Empty)}&replaceKeys={System.Uri.EscapeDataString(replaceKeys ?? string.Empty)}";
            using var response = await Client.GetAsync(url);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<MessageContent>();
        }

        /// <summary>
        /// Records that the customer shares a file of the case's secure message (the case's
        /// attachment by its document id).
        /// </summary>
        public async Task<MessageFileResponse> ShareMessageFile(MessageFileReqModel request, CancellationToken cancellationToken)
        {
            // Only DocID is escaped as a path segment; CaseId is inserted as it is.
            var url = $"{BaseOlbUrl}customer-cases/{request.CaseId}/attachments/{System.Uri.EscapeDataString(request.DocID ?? string.Empty)}/share";
            using var response = await Client.PostAsJsonAsync(url, request, cancellationToken);
            // A non-success status throws here, before the body is read.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<MessageFileResponse>();
        }
    }
}
