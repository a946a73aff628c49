/*
 * Declares two Mitek failure calls keyed by the application Guid. Reporting an upload failure
 * returns a JalvitorResult, and the failure attempt call returns a plain string.
 */
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    
    public interface IEnrollMitekService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> MiTekUploadFailure(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> MiTekFailureAttempt(Guid applicationId, CancellationToken cancellationToken);
    }
}
