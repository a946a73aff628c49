/*
 * Declares the e-disclosure lookups and the electronic consent calls of enrolment. The lookups
 * return deferred calls, and the caller invokes the returned delegate to get the task.
 * Organisation-scoped lookups take an int id, while document, disclosure and application lookups
 * take Guids. The consent members at the end return tasks directly and key their work by a string,
 * credentials, a document Guid or a workflow step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface IEnrollEDisclosureApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<DisclosureDocument>> GetECMDisclosureDocument(Guid documentId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<DetailDisclosure>>> GetAllDisclosureDocumentDetails(int organisationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<DisclosureDocument>> GetEDisclosureDocumentByDisclosureId(Guid disclosureId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<DetailDisclosure>> GetElectronicAgreement(int organizationId, CancellationToken cancellationToken);

        /// <summary>
        /// This lookup and the two below are keyed by the application's Guid rather than by an
        /// organisation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<DetailDisclosure>>> GetAllMPODisclosureDocumentDetails(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<ECMDisclosure>>> GetECMDisclosures(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IEnumerable<DetailDisclosure>>> GetAllConsumerDepositDisclosures(Guid applicationId, CancellationToken cancellationToken);

        /// <summary>
        /// The electronic consent's calls: the disclosure document of the key, the e-access registration, the
        /// agreement's PDF (its failure handed to the error callback, and null), the application's step certified.
        /// </summary>
        Task<DetailDisclosure> GetDisclosureDocumentDetailAsync(string disclosureInfo);
        /// <summary>
        /// Passes the credentials as separate strings alongside the registration model.
        /// </summary>
        Task<Jalvitor.Udb.Models.Enrollment.Application.MobileRegResponse> GetEAccessRegisterInfo(string username, string password, Jalvitor.Elrilia.Models.Enrollment.Application.Register eAccessRegister);
        /// <summary>
        /// Besides returning the bytes, it takes a callback for them and an async error callback
        /// whose HTTP status is nullable. An error handler must therefore allow for no status.
        /// </summary>
        Task<byte[]> DownloadPdfDocument(string secureKeyAccessId, Action<byte[]> completeCallback, Func<Exception, System.Net.HttpStatusCode?, Task> errorCallback, string bearerToken, Guid eDisclosureDocumentId, string response, DetailDisclosure _detailDisclosure);
        Task<Jalvitor.Udb.Models.Enrollment.JalvitorResult.JalvitorResult> UpdateApplicationInformationCertifiedStepAsync(Jalvitor.Udb.Mobile.Utilities.Enumerations.WorkflowStepEnum workflowStep);
    }
}
