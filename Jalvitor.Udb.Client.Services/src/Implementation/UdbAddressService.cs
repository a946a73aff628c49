/*
 * Validates an address by posting it, with the caller's cancellation token, to the
 * udb/address/validate route through the inherited PostWithArrayResponse helper and returning the
 * address collection it yields.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models.Addresses;
using Jalvitor.Udb.Client.Services.Base;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbAddressService : UdbServiceBase, IUdbAddressService
    {
        public UdbAddressService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Route prefix for this service's calls; the trailing slash lets appending "validate" form
        /// "udb/address/validate".
        /// </summary>
        private const string BaseAuth = "udb/address/";

        /// <summary>
        /// Posts the address and reads back the candidate addresses the service matched it to.
        /// </summary>
        public async Task<IEnumerable<AddressDetails>> ValidateAddress(AddressDetails address, CancellationToken cancellationToken)
        {
            return await PostWithArrayResponse<AddressDetails>(BaseAuth + "validate", address, cancellationToken);
        }
    }
}
