using Jalvitor.Udb.Models.MessageCenter;

namespace Jalvitor.Udb.Client.Services
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Http;

    /// <summary>
    /// Contract for secure messaging cases, attachments, inbox counts and related requests.
    /// </summary>
    public interface IUdbMessageCenterService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> AddTask(MessageReply messageReply, List<IFormFile> files, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> NewMessage(CreateCaseRequest newCase, List<IFormFile> files, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IList<Message>> GetInbox(string messageType, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MessageDetailResponse> GetCaseDetails(string caseId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> CustomerMessage(CreateCaseRequest customerCase, List<IFormFile> files, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<Message>> GetAttachment(string messageType, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<int> GetUserMessages(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Question>> GetQuestions(CancellationToken cancellationToken, int? parentId = null);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateCaseStatus(string caseId, string newStatus, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<SFIdentityResponse> GetSfIdentity(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateUserActivity(UserActivity userActivity, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> RequestLoanPayoffPayment(string accountNumber, System.DateTime PayoffDate, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<byte[]> GetCaseAttachment(string caseId, string fileName, CancellationToken cancellationToken);

        /// <summary>Records that the customer shares a file of the case's secure message.</summary>
        Task<MessageFileResponse> ShareMessageFile(MessageFileReqModel request, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<MessageDetailResponse> GetCasesById(string caseId, CancellationToken cancellationToken);

        /// <summary>
        /// The customer's new threads as last counted, whether a case was just created, and the
        /// signed-in user's id as kept (FlushUser forgets it; FlushUserWithGetCases counts the threads again).
        /// </summary>
        int UnreadCount { get; set; }
        bool CaseCreated { get; set; }
        Task<string> GetUserId();
        void FlushUser();
        void FlushUserWithGetCases();

        /// <summary>
        /// Creates the case with its description as its first message (and the files); true when
        /// the back end took it. A case already open on the subject is refused (DuplicateCaseException).
        /// </summary>
        Task<bool> CreateCase(CreateCaseRequest caseRequest, List<IFormFile> attachments);

        /// <summary>
        /// The message a help topic offers to send: its paragraphs, with the keys replaced.
        /// </summary>
        Task<MessageContent> GetMessageContent(string externalId, string selectedSubCategory, string accountNumber, string replaceKeys);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> AddSecureMessageRequest(
            AddSecureMessageRequest secuerMessageRequest,
            IEnumerable<IFormFile> attachments,
            CancellationToken cancellationToken);
    }
}
