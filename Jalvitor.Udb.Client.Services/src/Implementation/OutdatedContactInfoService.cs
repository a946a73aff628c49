/*
 * Fetches outdated contact information with a single GET. It returns the raw HttpResponseMessage,
 * so checking the status, reading the body and disposing the response are left to the caller.
 */
using Jalvitor.Udb.Client.Services.Base;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class OutdatedContactInfoService : UdbServiceBase, IOutdatedContactInfoService
    {
        public OutdatedContactInfoService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseAuth = "api/outdatedContactInfo/";

        /// <summary>
        /// The message is returned as-is; its body is not read or parsed here.
        /// </summary>
        public async Task<HttpResponseMessage> GetOutDatedContactInfo(CancellationToken cancellationToken = default(CancellationToken))
        {
            return await HttpClient.GetAsync("api/outdatedContactInfo/", cancellationToken);
        }
    

        /// <summary>
        /// Despite its name, this only performs the same GET through GetOutDatedContactInfo. It
        /// sends nothing to the server.
        /// </summary>
        public Task<HttpResponseMessage> InfoIsUpdated(CancellationToken cancellationToken)
        {
            return GetOutDatedContactInfo(cancellationToken);
        }
    }
}
