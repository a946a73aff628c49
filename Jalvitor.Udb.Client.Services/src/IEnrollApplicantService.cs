/*
 * Declares the client contract for reading the applicants of an application and for changing an
 * applicant's taxpayer id. Applicants can be read all together by the application Guid or one at a
 * time by the applicant's own Guid.
 */
using Jalvitor.Elrilia.Models.Enrollment.Applicant;
namespace Jalvitor.Udb.Client.Services
{
    #region using directives

    using Jalvitor.Udb.Models.Enrollment;
    using Jalvitor.Udb.Models.Enrollment.Applicant;    
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using Newtonsoft.Json;

    #endregion

    public interface IEnrollApplicantService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ApplicantPerson>> GetApplicants(Guid applicationId, CancellationToken cancellationToken);
        
        /// <summary>
        /// UpdateTaxpayerId returns only a string, not an ApplicantPerson, so a caller that needs
        /// the updated person reads it again, for example through GetApplicantById.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> UpdateTaxpayerId(Guid applicantId, string taxPayerId, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ApplicantPerson> GetApplicantById(Guid applicantid, CancellationToken cancellationToken);
        
    }
}
