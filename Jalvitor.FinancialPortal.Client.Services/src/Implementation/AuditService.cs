/*
 * Sends user-action audit records to the server as a UTF-8 JSON POST through the HTTP helpers of
 * BrivodorServiceBase. AddUserInteractionAudit forwards to PostLoginAuditAsync, so both go to the
 * same address with the same body. The raw HttpResponseMessage comes back unchecked and unparsed.
 */
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Domain.Objects;
using Jalvitor.FinancialPortal.Client.Services.Base;
using Newtonsoft.Json;
using UdbUserActionParametersDto = Jalvitor.Udb.Models.Historic.UserActionParameters;

namespace Jalvitor.FinancialPortal.Client.Services.Implementation
{
    /// <summary>
    /// AuthService derives from this class, so the audit posts are also reachable through any
    /// AuthService instance.
    /// </summary>
    public class AuditService : BrivodorServiceBase, IAuditService
    {
        /// <summary>
        /// The manager service is only handed to the base; this class keeps no reference of its
        /// own.
        /// </summary>
        public AuditService(IBrivodorManagerService brivodorManagerService) : base(brivodorManagerService)
        {
        }

        private readonly string _baseRequestUri;

        /// <summary>
        /// The DTO is serialized here and sent as UTF-8 JSON to BaseUri. The raw response is
        /// returned, so the caller handles the status.
        /// </summary>
        public async Task<HttpResponseMessage> PostLoginAuditAsync(UdbUserActionParametersDto userActionParameters, CancellationToken cancellationToken)
        {
            var uri = BaseUri;
            var json = JsonConvert.SerializeObject(userActionParameters);
            HttpContent httpContent = new StringContent(json, Encoding.UTF8, SerializationFormat.Json);
            return await PostAsync(uri, httpContent, cancellationToken).ConfigureAwait(false);
        }
    

        /// <summary>
        /// Returns PostLoginAuditAsync's task without awaiting it, so the endpoint, body and raw
        /// response are identical.
        /// </summary>
        public Task<HttpResponseMessage> AddUserInteractionAudit(UdbUserActionParametersDto userActionParameters, CancellationToken cancellationToken)
        {
            return PostLoginAuditAsync(userActionParameters, cancellationToken);
        }
    }
}
