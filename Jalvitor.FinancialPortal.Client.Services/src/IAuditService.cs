/*
 * Declares one asynchronous call that records a user action and returns the HTTP response.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using UdbUserActionParametersDto = Jalvitor.Udb.Models.Historic.UserActionParameters;

namespace Jalvitor.FinancialPortal.Client.Services
{
    public interface IAuditService
    {
        /// <summary>
        /// Returning HttpResponseMessage leaves reading the status and body to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> AddUserInteractionAudit(UdbUserActionParametersDto userActionParameters, CancellationToken cancellationToken);
    }
}
