/*
 * Declares the client contract for disclosures. It fetches ECM documents, lists disclosures
 * overall, per organization or per application, reads the electronic agreement, and saves an
 * applicant's disclosures. The list getters and SaveApplicantDisclosures share the
 * DetailDisclosure type, so fetched items can be passed straight back to the save.
 */
namespace Jalvitor.Udb.Client.Services
{
    #region using directives

    using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using global::Jalvitor.Udb.Models.Enrollment.JalvitorResult;

    #endregion

    public partial interface IEnrollDisclosureDocumentService
    {
        /// <summary>
        /// Both ECM document getters return a DisclosureDocument. One is keyed by the document's
        /// Guid and the other by the disclosure's Guid. Both keys are Guids, so the compiler cannot
        /// catch a swapped id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DisclosureDocument> GetECMDisclosureDocument(Guid documentId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DisclosureDocument> GetEcmDisclosureDocumentByDisclosure(Guid disclosureId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<DetailDisclosure>> GetDisclosures(CancellationToken cancellationToken);

        /// <summary>
        /// Calls scoped to an organization take an Int32 organization id. The trading, ECM and
        /// consumer deposit lists are keyed by the application Guid instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<DetailDisclosure>> GetDetailDisclosures(Int32 organizationId, CancellationToken cancellationToken);
                
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<DetailDisclosure>> GetTradingDisclosures(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ECMDisclosure>> GetECMDisclosures(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> SaveApplicantDisclosures(Guid applicationId, IEnumerable<DetailDisclosure> disclosures, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<DetailDisclosure> GetElectronicAgreement(Int32 organizationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<DetailDisclosure>> GetConsumerDepositDisclosures(Guid applicationId, CancellationToken cancellationToken);
    }
}
