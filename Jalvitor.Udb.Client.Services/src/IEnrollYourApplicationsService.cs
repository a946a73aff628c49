/*
 * Declares the calls behind a user's list of enrollment applications. They list applications by
 * user id, remove one, cancel several at once with an int reason, and mark a state-log entry as
 * viewed or not. The three changing calls return the raw HttpResponseMessage, leaving status
 * checks to the caller.
 */
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollYourApplicationsService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<List<AllApplicationsResponse>> GetAllApplications(int userId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> RemoveApplication(Guid applicationId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> CancelApplication(IEnumerable<Guid> applicationsId, int cancelReason, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UpdateApplicationStateLog(Guid applicationId, int applicationStateLogId, bool viewed, CancellationToken cancellationToken);
    }
}
