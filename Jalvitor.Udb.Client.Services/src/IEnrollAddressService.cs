/*
 * Declares asynchronous, cancellable operations that add or update an applicant's Address and look
 * up zip code information.
 */
using Jalvitor.Udb.Models.Enrollment.Person;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    public interface IEnrollAddressService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<AddressResponse> AddUpdateAddress(Guid applicantId, Address address, CancellationToken cancellationToken, bool skipHistory);

        /// <summary>
        /// Returns dynamic, so members of the result are bound only at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<dynamic> GetZipcodeUSPSInformation(string zipcode, CancellationToken cancellationToken);
    }
}
