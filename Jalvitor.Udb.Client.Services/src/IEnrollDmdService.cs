/*
 * Declares the Dmd document and Mitek calls. It uploads one or many documents, validates an
 * application, and records, reads and resets the technical-difficulties value and the failure
 * attempts.
 */
using Jalvitor.Udb.Models.Enrollment.Documents;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollDmdService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> MultipleUploadDmdDocument(IEnumerable<MultipleDocument> document, CancellationToken cancellationToken);

        /// <summary>
        /// The single upload takes its document type name as a separate string, while the batch
        /// takes MultipleDocument items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> UploaDmdDocument(string documentTypeName, Document document, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> DmdValidate(Guid applicationId, CancellationToken cancellationToken);

        /// <summary>
        /// Updating and reading technical difficulties are keyed by the applicant Guid, but both
        /// resets take the application Guid. Both ids are Guids, so the compiler cannot catch a
        /// swapped id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> UpdateMitekTechnicalDifficulties(Guid applicantId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<int>> GetMiTekTechnicalDifficulties(Guid applicantId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> ResetMiTekTechnicalDifficulties(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> ResetMiTekFailureAttempt(Guid applicationId, CancellationToken cancellationToken);
    }
}
