/*
 * Submits money transfers of several kinds under the "udb/" prefix. Each Transfer method
 * serializes its request with Newtonsoft's JsonConvert and posts the JSON string to that kind's
 * route constant. It then wraps the reply's success flag and body text in a TransferResponse. The
 * TransferV2 overloads give callers a single name: the compile-time type of the request picks the
 * overload, which forwards to the matching method and so to its route.
 */
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Constants;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Transfers;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    public sealed class UdbTransferServiceV2 : UdbServiceBase, IUdbTransferServiceV2
    {
        public UdbTransferServiceV2(IUdbManagerService udbManagerService) : base(udbManagerService)
        {
        }

        /// <summary>
        /// Differs from the "api/" prefix that the account and device services use; every route in
        /// this class is joined to it by plain concatenation.
        /// </summary>
        private const string BaseAuth = "udb/";

        public async Task<TransferResponse> TransferSelfDirectTrading(SelfDirectTradingTransactionRequest parameters, CancellationToken cancellationToken = default)
        {
            // The request becomes a JSON string here, whereas the account services hand their
            // model objects to PostAsync.
            var response = await PostAsync(BaseAuth + UdbRestApiConstants.UdbRestApi.TransferSelfDirectTradingRequest,
                JsonConvert.SerializeObject(parameters), null, cancellationToken);

            // Both status and body are kept. IsSuccessStatusCode tells whether the status was in
            // the 200 to 299 range. Message is read without regard to the status, so when
            // PostAsync returns a failure response, its body text becomes Message.
            return new TransferResponse
            {
                IsSuccessStatusCode = response.IsSuccessStatusCode,
                Message = await response.Content.ReadAsStringAsync()
            };
        }

        public async Task<TransferResponse> TransferMilestoneTransaction(MilestoneTransactionRequest parameters, CancellationToken cancellationToken = default)
        {
            // Same shape as the self-directed trading transfer: serialize, post to this kind's
            // route, then wrap the status and the text.
            var response = await PostAsync(BaseAuth + UdbRestApiConstants.UdbRestApi.TransferMilestoneTransaction,
                JsonConvert.SerializeObject(parameters), null, cancellationToken);

            return new TransferResponse
            {
                IsSuccessStatusCode = response.IsSuccessStatusCode,
                Message = await response.Content.ReadAsStringAsync()
            };
        }

        public async Task<TransferResponse> TransferMpToBankTransaction(MpToBankTransferRequest parameters, CancellationToken cancellationToken = default)
        {
            // Posts to the MP-to-bank route; a TransferV2 call with an MpToBankTransferRequest
            // ends here.
            var response = await PostAsync(BaseAuth + UdbRestApiConstants.UdbRestApi.TransferMpToBankTransaction,
                JsonConvert.SerializeObject(parameters), null, cancellationToken);

            return new TransferResponse
            {
                IsSuccessStatusCode = response.IsSuccessStatusCode,
                Message = await response.Content.ReadAsStringAsync()
            };
        }

        public async Task<TransferResponse> TransferIraToBank(TransferRequestBank parameters, CancellationToken cancellationToken = default)
        {
            // Posts to the IRA-to-bank route; reached from the TransferRequestBank overload of
            // TransferV2.
            var response = await PostAsync(BaseAuth + UdbRestApiConstants.UdbRestApi.TransferIRAtoBankRequest,
                JsonConvert.SerializeObject(parameters), null, cancellationToken);

            return new TransferResponse
            {
                IsSuccessStatusCode = response.IsSuccessStatusCode,
                Message = await response.Content.ReadAsStringAsync()
            };
        }

        public async Task<TransferResponse> TransferIraToBorrower(TransferRequestBorrow parameters, CancellationToken cancellationToken = default)
        {
            // Posts to the IRA-to-borrower route; reached from the TransferRequestBorrow overload
            // of TransferV2.
            var response = await PostAsync(BaseAuth + UdbRestApiConstants.UdbRestApi.TransferIRAtoBorrowerRequest,
                JsonConvert.SerializeObject(parameters), null, cancellationToken);

            return new TransferResponse
            {
                IsSuccessStatusCode = response.IsSuccessStatusCode,
                Message = await response.Content.ReadAsStringAsync()
            };
        }

        public async Task<TransferResponse> TransferIraToRia(TransferRequestRia parameters, CancellationToken cancellationToken = default)
        {
            // Posts to the IRA-to-RIA route; reached from the TransferRequestRia overload of
            // TransferV2.
            var response = await PostAsync(BaseAuth + UdbRestApiConstants.UdbRestApi.TransferIRAtoRiaRequest,
                JsonConvert.SerializeObject(parameters), null, cancellationToken);

            return new TransferResponse
            {
                IsSuccessStatusCode = response.IsSuccessStatusCode,
                Message = await response.Content.ReadAsStringAsync()
            };
        }

        public async Task<TransferResponse> TransferInternalToSDT(InteralToSDTTransactionRequest parameters, CancellationToken cancellationToken = default)
        {
            // Posts to the internal-to-SDT route; the TransferV2 overload that takes
            // InteralToSDTTransactionRequest forwards here.
            var response = await PostAsync(BaseAuth + UdbRestApiConstants.UdbRestApi.TransferInternalToSDTTransactionRequest,
                JsonConvert.SerializeObject(parameters), null, cancellationToken);

            return new TransferResponse
            {
                IsSuccessStatusCode = response.IsSuccessStatusCode,
                Message = await response.Content.ReadAsStringAsync()
            };
        }
    

        /// <summary>
        /// Example: TransferV2 with an argument declared as MpToBankTransferRequest binds to this
        /// overload and posts to "udb/" plus the MP-to-bank route. The binding happens at compile
        /// time, so an argument typed as object matches none of these overloads.
        /// </summary>
        public Task<TransferResponse> TransferV2(MpToBankTransferRequest parameters, CancellationToken cancellationToken)
        {
            return TransferMpToBankTransaction(parameters, cancellationToken);
        }

        public Task<TransferResponse> TransferV2(TransferRequestBank parameters, CancellationToken cancellationToken)
        {
            return TransferIraToBank(parameters, cancellationToken);
        }

        public Task<TransferResponse> TransferV2(MilestoneTransactionRequest parameters, CancellationToken cancellationToken)
        {
            return TransferMilestoneTransaction(parameters, cancellationToken);
        }

        public Task<TransferResponse> TransferV2(TransferRequestBorrow parameters, CancellationToken cancellationToken)
        {
            return TransferIraToBorrower(parameters, cancellationToken);
        }

        public Task<TransferResponse> TransferV2(SelfDirectTradingTransactionRequest parameters, CancellationToken cancellationToken)
        {
            return TransferSelfDirectTrading(parameters, cancellationToken);
        }

        public Task<TransferResponse> TransferV2(InteralToSDTTransactionRequest parameters, CancellationToken cancellationToken)
        {
            return TransferInternalToSDT(parameters, cancellationToken);
        }

        public Task<TransferResponse> TransferV2(TransferRequestRia parameters, CancellationToken cancellationToken)
        {
            return TransferIraToRia(parameters, cancellationToken);
        }
    }
}
