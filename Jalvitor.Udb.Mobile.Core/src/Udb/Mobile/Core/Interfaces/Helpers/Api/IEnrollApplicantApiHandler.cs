/*
 * Declares the applicant lookup. Given an applicant's Guid, it returns a deferred call, and
 * invoking that call yields the applicant's person record.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface IEnrollApplicantApiHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Func<Task<ApplicantPerson>> GetApplicantById(Guid applicantId, CancellationToken cancellationToken);
    }
}
