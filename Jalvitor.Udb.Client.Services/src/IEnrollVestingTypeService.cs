/*
 * Declares the cancellable enrollment calls for vesting types. AddVestingType adds from a request
 * and answers with a sequence of responses. The others read an application's vesting types, those
 * listed for an organization, branch and application type name, or those from a parameterless
 * call.
 */
using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollVestingTypeService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<VestingTypeResponse>> AddVestingType(VestingTypeRequest request, CancellationToken cancellationToken);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<VestingType>> GetByApplicationId(Guid applicationId, CancellationToken cancellationToken);

        /// <summary>
        /// isBundling is optional and false unless a caller passes it, which is why it follows the
        /// cancellation token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<VestingType>> GetAll(int organizationId, string branchName, string applicationTypeName, CancellationToken cancellationToken, bool isBundling = false);

        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<VestingType>> GetAllByApplicationId(CancellationToken cancellationToken);
    }
}
