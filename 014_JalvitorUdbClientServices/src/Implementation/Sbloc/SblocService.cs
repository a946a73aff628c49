using System.Runtime.CompilerServices;
using Jalvitor.Integration.Core.Helpers;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Services.Sbloc;
using Jalvitor.Udb.Models.SBLOC;
using Microsoft.AspNetCore.Http;

namespace Jalvitor.Udb.Client.Services.Implementation.Sbloc
{
    /// <summary>
    /// Sealed; the shared request plumbing comes from UdbServiceBase.
    /// </summary>
    public sealed class SblocService : UdbServiceBase, ISblocService
    {
        public SblocService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Holds the base address used to build this service's requests.
        /// </summary>
        private string baseUrl;
    }
}
