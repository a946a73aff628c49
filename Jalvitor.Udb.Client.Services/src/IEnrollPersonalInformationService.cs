/*
 * Declares one call that updates an applicant's identification. It sends and returns an
 * ApplicantIdentificationPip, and skipHistory defaults to false.
 */
namespace Jalvitor.Udb.Client.Services
{
    #region using directives
    using Jalvitor.Udb.Models.Enrollment.Person;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    #endregion

    public interface IEnrollPersonalInformationService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicantIdentificationPip> UpdateApplicantIdentification(Guid applicantid, ApplicantIdentificationPip identification, CancellationToken cancellationToken, bool skipHistory = false);
    }
}
