/*
 * Declares the review screen's calls and implements them. The ECM calls share the EcmApplication
 * prefix, so each of their routes is api/ECM/application/{applicationId}/ plus a suffix. Every
 * network call is a single CallTo with a null body, and only the abandon-pending e-mail uses a
 * different route. GetDetailDisclosureListAsync sends nothing. It maps an ECM document response
 * that was already fetched, for example by GetECMDocument, into the DetailDisclosure shape of the
 * disclosure list, and its task is already complete when it returns.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

// The disclosures' review's calls (ReviewDisclosuresViewModel through IEnrollEDisclosureApiHandler and
// IEnrollmentDisclosureFilesApiHandler): the document archive's (ECM) list and documents of an
// application by their kind's code, a document's version date, the documents made for it deleted, the
// disclosures accepted for it read, and the e-mail of an application left pending.
namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollDisclosureDocumentService
    {
        Task<Jalvitor.Udb.Mobile.Core.Models.Cache.AllECMDisclosuresResponseDataModel> GetAllECMDocuments(Guid applicationId, string taxpayerId, CancellationToken cancellationToken);
        Task<ECMDisclosureDocumentResponse> GetECMDocument(Guid applicationId, string ecmDocType, CancellationToken cancellationToken);
        Task<DateTime?> GetECMDocumentVersionDate(Guid applicationId, string ecmDocType, CancellationToken cancellationToken);
        Task<bool> DeleteECMDocuments(Guid applicationId, CancellationToken cancellationToken);
        Task<IEnumerable<DetailDisclosure>> GetDisclosuresForApplication(Guid applicationId, CancellationToken cancellationToken);
        Task<JalvitorResult> SendEmailForAbandonPending(Guid applicationId, CancellationToken cancellationToken);

        /// <summary>The disclosure of an archive's document, the count-th of the application's documents.</summary>
        Task<DetailDisclosure> GetDetailDisclosureListAsync(ECMDisclosureDocumentResponse response, int count);
    }
}

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed partial class EnrollDisclosureDocumentService
    {
        /// <summary>
        /// The trailing slash lets each route append the application id directly after the prefix.
        /// </summary>
        private const string EcmApplication = "api/ECM/application/";

        /// <summary>
        /// The taxpayer id travels as the escaped ssn query value, and a null id yields ssn= with
        /// an empty value.
        /// </summary>
        public Task<Jalvitor.Udb.Mobile.Core.Models.Cache.AllECMDisclosuresResponseDataModel> GetAllECMDocuments(Guid applicationId, string taxpayerId, CancellationToken cancellationToken)
            => CallTo<Jalvitor.Udb.Mobile.Core.Models.Cache.AllECMDisclosuresResponseDataModel>($"{EcmApplication}{applicationId}/documents?ssn={Uri.EscapeDataString(taxpayerId ?? string.Empty)}", HttpMethod.Get, null, cancellationToken);

        public Task<ECMDisclosureDocumentResponse> GetECMDocument(Guid applicationId, string ecmDocType, CancellationToken cancellationToken)
            => CallTo<ECMDisclosureDocumentResponse>($"{EcmApplication}{applicationId}/document/{Uri.EscapeDataString(ecmDocType ?? string.Empty)}", HttpMethod.Get, null, cancellationToken);

        /// <summary>
        /// This is the document route plus /version-date, so the two routes must change together.
        /// The nullable DateTime return type allows the result to be absent.
        /// </summary>
        public Task<DateTime?> GetECMDocumentVersionDate(Guid applicationId, string ecmDocType, CancellationToken cancellationToken)
            => CallTo<DateTime?>($"{EcmApplication}{applicationId}/document/{Uri.EscapeDataString(ecmDocType ?? string.Empty)}/version-date", HttpMethod.Get, null, cancellationToken);

        /// <summary>
        /// DELETE targets the whole documents route of the application rather than one kind's
        /// document.
        /// </summary>
        public Task<bool> DeleteECMDocuments(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<bool>($"{EcmApplication}{applicationId}/documents", HttpMethod.Delete, null, cancellationToken);

        public Task<JalvitorResult> SendEmailForAbandonPending(Guid applicationId, CancellationToken cancellationToken)
            => CallTo<JalvitorResult>($"api/Application/{applicationId}/abandon-pending-email", HttpMethod.Post, null, cancellationToken);

        /// <summary>
        /// A null response yields a completed task holding null rather than a fault. Title fills
        /// every name and title field, and MimeType is always application/pdf. The outer Version
        /// prefers DocumentVersion and falls back to Version, while the inner document always takes
        /// Version, so DocumentVersion 3 with Version 2 shows 3 outside and 2 inside. count becomes
        /// OrderDetailId on both levels, and the PDF content fills both Base64File and PDFBinary.
        /// </summary>
        public Task<DetailDisclosure> GetDetailDisclosureListAsync(ECMDisclosureDocumentResponse response, int count)
            => Task.FromResult(response == null ? null : new DetailDisclosure
            {
                DisclosureId = response.DocumentId,
                Name = response.Title,
                DisplayName = response.Title,
                Version = response.DocumentVersion ?? response.Version,
                PageTitle = response.Title,
                ButtonTitle = response.Title,
                OrderDetailId = count,
                DisclosureDocument = new DisclosureDocument
                {
                    DisclosureName = response.Title,
                    DisclosureDisplayName = response.Title,
                    DocumentName = response.Title,
                    MimeType = "application/pdf",
                    Version = response.Version,
                    Base64File = response.PDFBinary,
                    PDFBinary = response.PDFBinary,
                    OrderDetailId = count,
                    MetaInfo = new DisclosureMetaInfo { ECMDocType = response.ECMDocType }
                }
            });
    }
}
