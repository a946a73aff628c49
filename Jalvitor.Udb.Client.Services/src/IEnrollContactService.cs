/*
 * Declares one call that lists an applicant's contact details by the applicant's public Guid.
 * contactTypeName defaults to "DEFAULT" when the caller omits it.
 */
using Jalvitor.Udb.Models.Enrollment.Application;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollContactService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<ContactDetails>> GetAll(Guid applicantPublicId, CancellationToken cancellationToken, string contactTypeName = "DEFAULT");
    }
}
