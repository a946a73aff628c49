/*
 * Client for historic registration records under "udb/enrollment/". A request DTO goes either to
 * the historicRegister route through PutWithResult or to finishHistoricRegistration through
 * PostWithResult, and RegisterSuccess and RegisterFailure choose between the two by outcome. The
 * class holds no state, so the two calls can be made independently and in either order.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Historic;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbHistoricService : UdbServiceBase, IUdbHistoricService
    {
        /// <summary>
        /// Only forwards the manager service to UdbServiceBase; the constant prefix is the class's
        /// only data.
        /// </summary>
        public UdbHistoricService(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        private const string BaseAuth = "udb/";

        public async Task<HistoricRegisterResponse> HistoricRegisterAsync(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken)
        {
            // Both routes take the same HistoricRegisterRequest and return the same response type;
            // only the helper and the path differ.
            return await PutWithResult<HistoricRegisterResponse>($"{BaseAuth}enrollment/historicRegister", historicRegisterDto, cancellationToken);
        }

        public async Task<HistoricRegisterResponse> FinishHistoricRegisterAsync(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken)
        {
            // Success and failure are told apart by route, not by any flag in the request, so the
            // caller's choice of method decides which one is recorded.
            return await PostWithResult<HistoricRegisterResponse>($"{BaseAuth}enrollment/finishHistoricRegistration", historicRegisterDto, cancellationToken);
        }

        /// <summary>
        /// A registration that went through finishes the historic registration.
        /// </summary>
        public Task<HistoricRegisterResponse> RegisterSuccess(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken)
        {
            return FinishHistoricRegisterAsync(historicRegisterDto, cancellationToken);
        }

        /// <summary>
        /// A registration that did not go through is recorded as a historic registration.
        /// </summary>
        public Task<HistoricRegisterResponse> RegisterFailure(HistoricRegisterRequest historicRegisterDto, CancellationToken cancellationToken)
        {
            return HistoricRegisterAsync(historicRegisterDto, cancellationToken);
        }
    }
}
