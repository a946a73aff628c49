using System.Net.Http;
using Newtonsoft.Json;

namespace Jalvitor.FinancialPortal.Client.Services.Base
{
    /// <summary>
    /// Base for services that share one IBrivodorManagerService, which holds the HTTP client, the
    /// headers and the selected environment.
    /// </summary>
    public partial class BrivodorServiceBase
    {
        private readonly IBrivodorManagerService _brivodorManagerService;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected BrivodorServiceBase(IBrivodorManagerService brivodorManagerService) { _brivodorManagerService = brivodorManagerService; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EnsureHeaders() { }

        /// <summary>
        /// The headers go to the manager whose client sends this service's calls.
        /// </summary>
        public void SetDefaultHeaders(System.Collections.Generic.IDictionary<string, string> headers) => _brivodorManagerService.SetHeaders(headers);
    }
}
