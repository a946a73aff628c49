/*
 * Declares one cancellable address check that takes an AddressDetails and answers with a sequence
 * of AddressDetails, which may hold more than one address.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Addresses;

namespace Jalvitor.Udb.Client.Services
{
    public interface IUdbAddressService
    {
        /// <summary>
        /// Validates the supplied <paramref name="address"/>
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<AddressDetails>> ValidateAddress(AddressDetails address, CancellationToken cancellationToken);
    }
}
