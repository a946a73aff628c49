/*
 * Declares part of the enrollment user interface. GetUserInfo takes no token and reads the
 * identity's user info. VerifyGuid, VerifyOwnership and Create each take an enrollment token Guid
 * and report their outcome only through a JalvitorResult, not a typed value.
 */
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Identity;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public partial interface IEnrollUserService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IdentityUserInfo> GetUserInfo(CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> VerifyGuid(System.Guid token, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> VerifyOwnership(System.Guid token, CancellationToken cancellationToken);

        /// <summary>
        /// Creates the online-banking user of the enrollment token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> Create(System.Guid token, CancellationToken cancellationToken);
    }
}
