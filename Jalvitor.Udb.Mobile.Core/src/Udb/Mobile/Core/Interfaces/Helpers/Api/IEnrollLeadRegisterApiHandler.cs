/*
 * Declares lead registration. Posting a lead yields a deferred call whose task returns a response
 * of the same type as the lead sent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.EnrollLead;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IEnrollLeadRegisterApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<EnrollLeadResponse>> PostEnrollLeadRegister(EnrollLeadResponse lead, CancellationToken cancellationToken = default);
    }
}
