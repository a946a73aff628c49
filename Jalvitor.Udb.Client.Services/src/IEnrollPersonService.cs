/*
 * Declares one call that saves an applicant's basic information and reports a bool inside a
 * JalvitorResult. It uses the same PersonBasicInformation model as the application service's about
 * and additional owner saves.
 */
namespace Jalvitor.Udb.Client.Services
{
    #region using directives
    using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
    using Jalvitor.Udb.Models.Enrollment.Person;
    using System;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;

    #endregion

    public interface IEnrollPersonService
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult<bool>> SaveBasicInformation(Guid applicantId, PersonBasicInformation basicInfo, CancellationToken cancellationToken);

       
    }
}
