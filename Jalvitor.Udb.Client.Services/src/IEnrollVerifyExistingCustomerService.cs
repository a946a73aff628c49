using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.EnrollVerifyExistingCustomer;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Client contract for matching an applicant against existing customer records.
    /// </summary>
    public interface IEnrollVerifyExistingCustomerService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> VerifyExistingCustomer(System.Guid token, EnrollVerifyExistingCustomer enrollVerifyExistingCustomer, CancellationToken cancellationToken);


        /// <summary>
        /// Uses the same request model as VerifyExistingCustomer, but for an additional owner, and
        /// returns a JalvitorResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<JalvitorResult> ConfirmAdditionalOwnerIdentity(System.Guid token, EnrollVerifyExistingCustomer additionalOwner, CancellationToken cancellationToken);
    }
}
