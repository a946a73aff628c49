/*
 * Wraps the document endpoints under api/dmd/ as typed calls. Each method builds a relative path
 * from its arguments and, where there is a body, serializes it to JSON with an ObjectContent. It
 * then hands the path, the HTTP verb, the body and the token to the inherited CallTo and returns
 * what that yields. The enroll manager given to the constructor is passed on to the base class.
 * The two methods at the end only forward to the upload methods with the same arguments, so both
 * names reach the same endpoints.
 */
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollDmdService : EnrollServiceBase, IEnrollDmdService
    {
        public EnrollDmdService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// Prefix of every path in this class; the trailing slash lets segments be appended
        /// directly, for example "api/dmd/" followed by "upload-documents".
        /// </summary>
        private const string BaseAuth = "api/dmd/";

        /// <summary>
        /// Sends the whole collection as one JSON array body in a PUT; nothing is split or checked
        /// here, so an empty collection goes out as an empty array.
        /// </summary>
        public async Task<JalvitorResult> UploadDocumentsAsync(IEnumerable<MultipleDocument> document, CancellationToken cancellationToken)
        {
            var content = new ObjectContent<IEnumerable<MultipleDocument>>(document, new JsonMediaTypeFormatter());

            return await CallTo<JalvitorResult>($"{BaseAuth}upload-documents",
                HttpMethod.Put, content, cancellationToken);
        }

        /// <summary>
        /// A GET with no body; the Guid is written into the path in its default 36-character
        /// hyphenated form.
        /// </summary>
        public async Task<JalvitorResult<int>> TotalDocumentsAsync(Guid applicantId, CancellationToken cancellationToken)
        {
            return await CallTo<JalvitorResult<int>>($"{BaseAuth}totaldocuments/{applicantId}",
                HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// Unlike the batch upload, sends a single document and puts the type name into the path,
        /// as given, after upload-documents/document/.
        /// </summary>
        public async Task<JalvitorResult> UploadIdDocumentAsync(string documentTypeName, Document document, CancellationToken cancellationToken)
        {
            var content = new ObjectContent<Document>(document, new JsonMediaTypeFormatter());

            return await CallTo<JalvitorResult>($"{BaseAuth}upload-documents/document/{documentTypeName}",
                HttpMethod.Put, content, cancellationToken);
        }
    

        /// <summary>
        /// Reads how many Mitek technical difficulties the applicant has had.
        /// </summary>
        public async Task<JalvitorResult<int>> GetMiTekTechnicalDifficulties(Guid applicantId, CancellationToken cancellationToken)
        {
            return await CallTo<JalvitorResult<int>>($"{BaseAuth}mitek-technical-difficulties/{applicantId}",
                HttpMethod.Get, null, cancellationToken);
        }

        /// <summary>
        /// Validates the documents already stored for the application.
        /// </summary>
        public async Task<JalvitorResult> DmdValidate(Guid applicationId, CancellationToken cancellationToken)
        {
            return await CallTo<JalvitorResult>($"{BaseAuth}validate/{applicationId}",
                HttpMethod.Post, null, cancellationToken);
        }

        /// <summary>
        /// Counts one more Mitek technical difficulty for the applicant.
        /// </summary>
        public async Task<JalvitorResult> UpdateMitekTechnicalDifficulties(Guid applicantId, CancellationToken cancellationToken)
        {
            // Uses the same path as the GET that reads the count and is told apart from it only by
            // the PUT verb; no body is sent.
            return await CallTo<JalvitorResult>($"{BaseAuth}mitek-technical-difficulties/{applicantId}",
                HttpMethod.Put, null, cancellationToken);
        }

        /// <summary>
        /// Clears the Mitek technical difficulties of the application's applicants.
        /// </summary>
        public async Task<JalvitorResult> ResetMiTekTechnicalDifficulties(Guid applicationId, CancellationToken cancellationToken)
        {
            // Keyed by the application rather than by an applicant, and sent as a PUT with no
            // body.
            return await CallTo<JalvitorResult>($"{BaseAuth}mitek-technical-difficulties/application/{applicationId}/reset",
                HttpMethod.Put, null, cancellationToken);
        }

        /// <summary>
        /// Clears the failed Mitek attempts of the application.
        /// </summary>
        public async Task<JalvitorResult> ResetMiTekFailureAttempt(Guid applicationId, CancellationToken cancellationToken)
        {
            return await CallTo<JalvitorResult>($"{BaseAuth}mitek-failure-attempts/application/{applicationId}/reset",
                HttpMethod.Put, null, cancellationToken);
        }

        /// <summary>
        /// Forwards to UploadDocumentsAsync and returns its task without awaiting it.
        /// </summary>
        public Task<JalvitorResult> MultipleUploadDmdDocument(IEnumerable<MultipleDocument> document, CancellationToken cancellationToken)
        {
            return UploadDocumentsAsync(document, cancellationToken);
        }

        /// <summary>
        /// Forwards to UploadIdDocumentAsync with the same arguments.
        /// </summary>
        public Task<JalvitorResult> UploaDmdDocument(string documentTypeName, Document document, CancellationToken cancellationToken)
        {
            return UploadIdDocumentAsync(documentTypeName, document, cancellationToken);
        }
    }
}
