using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.EnrollTrust;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Client contract for trust types and the trust certificate tied to an application.
    /// </summary>
    public interface IEnrollTrustCertificateService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<PublicGeneric>> GetTrustTypes(CancellationToken cancellationToken);

        /// <summary>
        /// Returns a JalvitorResult wrapper rather than a bare certificate, so callers must inspect
        /// the result before using the value. skipHistory defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<TrustCertificate>> AddTrustCertificate(System.Guid applicationId, TrustCertificate dto,
            CancellationToken cancellationToken, bool skipHistory = false);

        /// <summary>
        /// Also wrapped in JalvitorResult, so an application without a certificate is reported
        /// through the result, not a direct return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<TrustCertificate>> GetTrustCertificate(System.Guid applicationId, CancellationToken cancellationToken);
    }
}
