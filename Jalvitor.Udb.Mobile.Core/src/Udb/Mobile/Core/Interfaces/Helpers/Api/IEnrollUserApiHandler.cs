/*
 * Declares the enrolment user calls: verifying a Guid token, fetching the user's identity info,
 * and sending the UpdateSsnDob request. Each returns a deferred call, and invoking it yields the
 * task.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Identity;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public partial interface IEnrollUserApiHandler
    {
        /// <summary>
        /// Only this call requires a cancellation token; the other two default it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<JalvitorResult>> VerifyGuid(Guid token, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<IdentityUserInfo>> GetUser(CancellationToken cancellationToken = default(CancellationToken));

        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<UdbUpdateSsnDobResponse>> UpdateSsnDob(UdbUpdateSsnDobRequest udbUpdateSsnDobRequest, CancellationToken cancellationToken=default(CancellationToken));
    }
}
