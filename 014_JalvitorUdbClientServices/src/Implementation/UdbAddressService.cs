using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Services.Interface;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Address routes all resolve under the shared request base.
    /// </summary>
    public sealed class UdbAddressService : UdbServiceBase, IUdbAddressService
    {
        public UdbAddressService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Trailing slash lets route segments be appended directly.
        /// </summary>
        private const string BaseAuth = "udb/address/";
    }
}
