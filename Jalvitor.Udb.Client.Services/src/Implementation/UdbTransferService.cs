/*
 * Exposes the transfer endpoints of a remote HTTP service as typed async calls. Most methods build
 * a relative route under udb/ or api/, resolve it against the host Uri given to the constructor,
 * send it through the inherited HttpClientWrapper, and pass the response to the inherited
 * EnsureSuccessStatusCode before reading it. Request bodies take one of three forms: ObjectContent
 * with the default formatter, one of two custom JSON formatters for schedule calls, or multipart
 * content from base helpers for disputes, wires and funding. Responses come back as raw strings,
 * JsonConvert results or ReadAsAsync results. The later, interface-named methods mostly forward to
 * the Async methods above them, sometimes reordering arguments or wrapping the request.
 */
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Models.Transfers.Responses;
using Integration.Core;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Enums;
using ISigninManager = Jalvitor.Integration.Core.ISigninManager;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// Client for the transfer service. Every call builds its URL against _host.Host and, on any
    /// non-success status, throws through EnsureSuccessStatusCode before the body is read, so no
    /// method returns a partially read or error body.
    /// </summary>
    public sealed class UdbTransferService : UdbServiceBase, IUdbTransferService
    {
        /// <summary>
        /// Routes under BaseAuth and BaseOlbUrl are relative paths with no leading slash. new
        /// Uri(base, relative) therefore keeps any path on the host only if that base ends with a
        /// slash; without one, the last segment of the base path is replaced.
        /// </summary>
        private const string BaseAuth = "udb/";
        /// <summary>
        /// This prefix is used by most api/ routes. AddTransferTradingAsync writes the same "api/"
        /// text literally instead of using this constant.
        /// </summary>
        private const string BaseOlbUrl = "api/";

        #region CreateServicesInstanceFields

        /// <summary>
        /// This field is set once in the constructor and is the only per-instance state here. Its
        /// Host is the base Uri that every route in this class is resolved against.
        /// </summary>
        private readonly HostInfo _host;

        #endregion

        /// <param name="signinManager">The signIn manager. Primarily used for token refresh operations</param>
        /// <param name="host">The host and port for service calls</param>
        /// <param name="userInfo">The current user's owner identifier and token</param>
        public UdbTransferService(
            IHttpClientWrapper httpClientWrapper,
            ISigninManager signinManager,
            HostInfo host,
            UserInfo userInfo
        ) : base(httpClientWrapper, signinManager)
        {
            // The userInfo argument is not stored. Only the host is kept, so requests here carry
            // whatever identity the wrapper and signin manager supply.
            _host = host;
        }

        #region ScheduleTransfers

        public async Task<string> GetWireTransferConstructAsync(long transferId, CancellationToken cancellationToken = default)
        {
            // Expand fills the {0} placeholder with the transfer id, for example 42 gives
            // "api/WireTransfers/ConstructData/42". The raw body is returned as a string and not
            // deserialized.
            var route = BaseOlbUrl + "WireTransfers/ConstructData/{0}".Expand(transferId);
            var url = new Uri(_host.Host, route);
            
            // ConfigureAwait(false) lets the continuation run without the captured context. The
            // token reaches both the GET and the status check.
            var result = await HttpClientWrapper.GetAsync(url, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // The read has no token and no ConfigureAwait, so cancellation is honoured only up to
            // the status check.
            return await result.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// This overload sends no query string. The other overload posts to the same route with
        /// validateDuplicate and acceptWarning added. CreateACHScheduledTransfer forwards here.
        /// </summary>
        public async Task<string> AddScheduleTransferAsync(
            TransferTransactionRequest scheduleTransfer, CancellationToken cancellationToken = default)
        {
            var route = BaseAuth + "transfer/bank/schedule";
            var url = new Uri(_host.Host, route);
            
            // Schedule requests use a dedicated formatter rather than CreateDefaultMediaFormatter,
            // so their JSON shape can differ from other requests. Keep both
            // AddScheduleTransferAsync overloads on the same formatter.
            var mediaFormatter = new CustomBankSchedulesJsonMediaTypeFormatter();
            // The runtime type of the request is passed, so a derived request type is serialized
            // with its own members and not just those of TransferTransactionRequest.
            var request = new ObjectContent(scheduleTransfer.GetType(), scheduleTransfer, mediaFormatter);

            // The body is the request serialized by the schedule formatter. The raw response text
            // is returned to the caller unparsed.
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken)
                .ConfigureAwait(false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);
            return await result.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// This call posts under api/ with the default formatter. CreateInvestMilestoneTransfer
        /// forwards to it unchanged.
        /// </summary>
        public async Task<MilestoneTransactionResponseVm> AddMilestoneTransferAsync(
            MilestoneTransactionRequestVm transferRequest, CancellationToken cancellationToken = default)
        {
            var route = BaseOlbUrl + "Milestones/ScheduleTransfer";
            var url = new Uri(_host.Host, route);
            // The generic ObjectContent is bound to MilestoneTransactionRequestVm, unlike the
            // schedule calls above, which pass the runtime type.
            var request = new ObjectContent<MilestoneTransactionRequestVm>(transferRequest, CreateDefaultMediaFormatter());
            HttpResponseMessage result =  await HttpClientWrapper.PostAsync(url, request, cancellationToken)
                .ConfigureAwait(false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);
            var response = await result.Content.ReadAsStringAsync();
            // JsonConvert.DeserializeObject returns null for an empty body, so a successful status
            // can still yield a null result here.
            return JsonConvert.DeserializeObject<MilestoneTransactionResponseVm>(response);
        }

        /// <summary>
        /// One PATCH method serves two routes. isExternal true goes to transfer/external/schedule
        /// and false goes to transfer/schedule. Both use the same formatter and response type.
        /// </summary>
        public async Task<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse> EditScheduledTransferAsync(Jalvitor.Udb.Models.Transfers.ScheduledTransferRequest transfer, bool isExternal, CancellationToken cancellationToken = default)
        {
            // The external route is the default, and it is overwritten only when isExternal is
            // false.
            var route = BaseAuth + "transfer/external/schedule";
            if (!isExternal)
            {
                route = BaseAuth + "transfer/schedule";
            }

            var url = new Uri(_host.Host, route);
            // This call uses the same runtime-type serialization as AddScheduleTransferAsync, but
            // with the formatter for external and internal schedules in place of the bank schedule
            // one.
            var mediaFormatter = new CustomExternalorInternalSchedulesJsonMediaTypeFormatter();
            var request = new ObjectContent(transfer.GetType(), transfer, mediaFormatter);

            // The PATCH verb is passed explicitly to SendAsync. CreateInvestScheduledTransfer and
            // CreateTradingTransferSchedule both land here with their isExternal flag.
            HttpResponseMessage result = await HttpClientWrapper.SendAsync(url, request, HttpMethod.Patch, cancellationToken).ConfigureAwait(false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);
            // This method reads the response with the shared MediaTypeFormatters and honours
            // cancellation while reading. Most other methods use the default formatters here.
            return await result.Content.ReadAsAsync<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse>(MediaTypeFormatters ,cancellationToken)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// This posts to the same route as the flagless overload. Only the two query flags are
        /// added to the URL.
        /// </summary>
        public async Task<string> AddScheduleTransferAsync(
            TransferTransactionRequest scheduleTransfer,
            bool validateDuplicate,
            bool acceptWarning,
            CancellationToken cancellationToken = default
        )
        {
            var route = BaseAuth + "transfer/bank/schedule";
            // The bools are interpolated with their .NET text, giving for example
            // "?validateDuplicate=True&acceptWarning=False" with capitalised values. The server
            // must accept that casing.
            var url = new Uri(_host.Host, $"{route}?validateDuplicate={validateDuplicate}&acceptWarning={acceptWarning}");

            // This is the same formatter as the flagless overload, so both overloads send an
            // identically shaped body for the same request.
            var mediaFormatter = new CustomBankSchedulesJsonMediaTypeFormatter();
            var request = new ObjectContent(scheduleTransfer.GetType(), scheduleTransfer, mediaFormatter);

            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken)
                .ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsStringAsync();
        }

        public async Task<DeleteScheduleTransferResponse> DeleteScheduledTransferAsync(ScheduledTransfer transfer, DeletionType deletionType, CancellationToken cancellationToken = default)
        {
            // The effective date is always taken from the transfer's own TransferDate. Callers
            // that need a different date must build a DeleteScheduleTransferRequest and use the
            // other overload.
            var request = new DeleteScheduleTransferRequest
            {
                DeletionType = deletionType,
                Transfer = transfer,
                EffectiveDate = transfer.TransferDate
            };
            // This awaits the request-based overload, so the route, formatter and
            // null-on-empty-body behaviour are shared between both delete overloads.
            return await DeleteScheduledTransferAsync(request, cancellationToken);
        }

        /// <summary>
        /// Taking the whole request lets the caller choose DeletionType and EffectiveDate freely.
        /// DeleteScheduledTransferV2 forwards here.
        /// </summary>
        public async Task<DeleteScheduleTransferResponse> DeleteScheduledTransferAsync(
            DeleteScheduleTransferRequest scheduledTransferRequest,
            CancellationToken cancellationToken = default
        )
        {
            var route = BaseAuth + "transfer/schedule/delete";
            var url = new Uri(_host.Host, route);
            // The body is bound to the declared DeleteScheduleTransferRequest type and uses the
            // default formatter.
            var request = new ObjectContent<DeleteScheduleTransferRequest>(scheduledTransferRequest, CreateDefaultMediaFormatter());

            // This is a DELETE that carries a JSON body. Some servers and proxies drop DELETE
            // bodies, and the request relies on the body arriving intact.
            HttpResponseMessage result = await HttpClientWrapper.DeleteAsync(url, request, cancellationToken);
            await EnsureSuccessStatusCode(result, cancellationToken);

            // The body is read as text first and parsed with JsonConvert, rather than through
            // ReadAsAsync.
            var response = await result.Content.ReadAsStringAsync();

            // The result can be null if the service answers with an empty body or the literal
            // null, because JsonConvert returns null for those.
            return JsonConvert.DeserializeObject<DeleteScheduleTransferResponse>(response);
        }

        #endregion

        #region DisputeTransaction

        /// <summary>
        /// The parameter order is request, files, accountId. DisputeTacions passes accountId first
        /// and reorders it when forwarding.
        /// </summary>
        public async Task<DisputeTransactionResponse> AddTransferDisputeTransactionAsync(
            DisputeTransactionRequest request,
            List<IFormFile> files,
            long accountId,
            CancellationToken cancellationToken = default)
        {
            // The account id goes into the path. The other dispute method posts to a route with no
            // account segment and takes the plural request type.
            var route = BaseOlbUrl + $"transaction/{accountId}/dispute";
            var url = new Uri(_host.Host, route);

            // Both dispute calls share the multipart builder, so the request and each uploaded
            // file travel as parts of a single POST.
            HttpContent postContent = await CreateMultipartDisputeTransactionContent(request, files);
            // The token reaches the POST and the status check. The multipart builder above is
            // awaited without one.
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, postContent, cancellationToken);
            await EnsureSuccessStatusCode(result, cancellationToken);

            // This read uses the default formatters and no token, unlike the reads that pass
            // MediaTypeFormatters.
            return await result.Content.ReadAsAsync<DisputeTransactionResponse>();
        }

        /// <summary>
        /// This follows the same flow as the account-scoped dispute, but posts a
        /// DisputeTransactionsRequest to api/transaction/dispute.
        /// </summary>
        public async Task<DisputeTransactionResponse> AddTransactionDisputeTransactionAsync(
            DisputeTransactionsRequest request,
            List<IFormFile> files,
            CancellationToken cancellationToken = default)
        {
            var route = BaseOlbUrl + "transaction/dispute";
            var url = new Uri(_host.Host, route);

            HttpContent postContent = await CreateMultipartDisputeTransactionContent(request, files);
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, postContent, cancellationToken);
            await EnsureSuccessStatusCode(result, cancellationToken);

            return await result.Content.ReadAsAsync<DisputeTransactionResponse>();
        }
        #endregion

        #region EditScheduleTransfer

        public async Task<EditScheduleTransferResponse> EditScheduledTransferBankAsync(EditScheduledTransferRequestBank editScheduleTransferRequest, CancellationToken cancellationToken = default)
        {
            // The bank and borrow edits post to the same route and differ only in the body type,
            // so the server has to tell them apart from the payload.
            var route = BaseOlbUrl + "Transfers/Schedule/UpdateTransferSchedule";
            var url = new Uri(_host.Host, route);
            var request = new ObjectContent<EditScheduledTransferRequestBank>(editScheduleTransferRequest, CreateDefaultMediaFormatter());
            // SendAsync is called with HttpMethod.Post, which gives the same verb as the PostAsync
            // calls elsewhere.
            HttpResponseMessage result = await HttpClientWrapper.SendAsync(url, request, HttpMethod.Post, cancellationToken)
                .ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            // The response is read with the default formatters and without the token.
            return await result.Content.ReadAsAsync<EditScheduleTransferResponse>();
        }

        /// <summary>
        /// This is identical to the bank edit except for the generic body type. A bank request and
        /// a borrow request reach the same URL with different JSON.
        /// </summary>
        public async Task<EditScheduleTransferResponse> EditScheduledTransferBorrowAsync(EditScheduledTransferRequestBorrow editScheduleTransferRequest, CancellationToken cancellationToken = default)
        {
            var route = BaseOlbUrl + "Transfers/Schedule/UpdateTransferSchedule";
            var url = new Uri(_host.Host, route);
            var request = new ObjectContent<EditScheduledTransferRequestBorrow>(editScheduleTransferRequest, CreateDefaultMediaFormatter());
            HttpResponseMessage result = await HttpClientWrapper.SendAsync(url, request, HttpMethod.Post, cancellationToken)
                .ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<EditScheduleTransferResponse>();
        }

        /// <summary>
        /// This sends a PUT to api/ScheduledTransfers/update with no query.
        /// EditScheduledTransferAnyVertical sends to the same route with user details in the query.
        /// UpdateScheduledTransfers and UpdateScheduledTransfersForLoan wrap their input and call
        /// this method.
        /// </summary>
        public async Task<UdbEditScheduledTransferResponse> EditScheduledTransferAsync(UdbEditScheduledTransferRequest request,
            CancellationToken cancellationToken = default)
        {
            var route = BaseOlbUrl + "ScheduledTransfers/update";
            var url = new Uri(_host.Host, route);
            var postContent = new ObjectContent<UdbEditScheduledTransferRequest>(request, CreateDefaultMediaFormatter());
            // PutAsync is awaited without ConfigureAwait, while the status check after it uses
            // ConfigureAwait(false).
            var result = await HttpClientWrapper.PutAsync(url, postContent, cancellationToken);

            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<UdbEditScheduledTransferResponse>();
        }

        #endregion

        #region GetScheduleTransfers

        public async Task<string> GetScheduledTransferConstructAsync(string owner, string merlinTransferNumber, CancellationToken cancellationToken = default)
        {
            // The owner and transfer number are placed in the path as given, so a value containing
            // a slash would add another path segment.
            var route = BaseAuth + "transfer/scheduleConstruct/{0}/{1}".Expand(owner, merlinTransferNumber);
            var url = new Uri(_host.Host, route);

            // The raw body is returned as text, as in GetWireTransferConstructAsync, with no
            // deserialization.
            var result = await HttpClientWrapper.GetAsync(url, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            return await result.Content.ReadAsStringAsync();
        }

        public async Task<P2PPostedTransferResponse> GetFirstConfirmationTransferDetailsAsync(string owner, DateTime fundsPostDate, CancellationToken cancellationToken = default)
        {
            // The DateTime is formatted by Expand into the path. Its text form, including any
            // separators, has to be one the server route can parse.
            var route = BaseAuth + "transfer/scheduleConstruct/p2p/{0}/{1}"
                .Expand(owner, fundsPostDate);
            var url = new Uri(_host.Host, route);
            // The route has five segments after the host, for example
            // udb/transfer/scheduleConstruct/p2p/ followed by the owner and the formatted date.
            var result = await HttpClientWrapper.GetAsync(url, cancellationToken);

            await EnsureSuccessStatusCode(result, cancellationToken);
            // A single P2PPostedTransferResponse is read here. GetTransfers reads a list of the
            // same type from api/Transfers/P2P/Posted.
            return await result.Content.ReadAsAsync<P2PPostedTransferResponse>();
        }

        /// <summary>
        /// This is the first of three GetScheduledTransferDetailsAsync overloads. This one is a GET
        /// by id, while the other two POST a body. GetP2PTransferDetail forwards here.
        /// </summary>
        public async Task<ScheduledDetailsResponse> GetScheduledTransferDetailsAsync(int transferId, CancellationToken cancellationToken = default)
        {
            // Expand binds to the literal before + runs, so only the placeholder text is formatted
            // and the prefix is joined afterwards. For transferId 7 the route is
            // api/Transfers/Schedule/Detail/7.
            var route = BaseOlbUrl + "Transfers/Schedule/Detail/{0}".Expand(transferId);
            var url = new Uri(_host.Host, route);
            HttpResponseMessage result = await HttpClientWrapper.GetAsync(url, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);
            return await result.Content.ReadAsAsync<ScheduledDetailsResponse>();
        }

        public async Task<ScheduledDetailsResponse> GetScheduledTransferDetailsAsync(ScheduledTransfer scheduledTransfer, int accountId, CancellationToken cancellationToken = default)
        {
            // The body is created before the route. Neither step touches the network, so their
            // order has no effect.
            var request = new ObjectContent<ScheduledTransfer>(scheduledTransfer, CreateDefaultMediaFormatter());
            // The account id is placed in the path while the transfer itself goes in the POST
            // body.
            var route = BaseOlbUrl + "Transfers/Schedule/{0}/Detail".Expand(accountId);
            var url = new Uri(_host.Host, route);

            // POST is used even though this call only fetches details, because the transfer
            // travels in the body.
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<ScheduledDetailsResponse>();
        }

        public async Task<ScheduledDetailsResponse> GetScheduledTransferDetailsAsync(ScheduledDetailsRequest request, CancellationToken cancellationToken = default)
        {
            // The enum goes into the path as its integer value, so renumbering TransferType
            // changes the route that is called.
            var route = BaseOlbUrl + "Transfers/Schedule/{0}".Expand((int)request.TransferType);
            // For a TransferType whose integer value is 2, the URL ends in
            // api/Transfers/Schedule/2. The whole request is also posted as the body, so
            // TransferType is sent twice.
            var url = new Uri(_host.Host, route);
            var postContent = new ObjectContent<ScheduledDetailsRequest>(request, CreateDefaultMediaFormatter());
            var result = await HttpClientWrapper.PostAsync(url, postContent, cancellationToken);

            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<ScheduledDetailsResponse>();
        }

        public async Task<ScheduledTransfersResponse> GetScheduledTransfersAsync(int accountId, string accountNumber, int timeFrameDays, CancellationToken cancellationToken = default)
        {   
            // The path takes three values: the account id, the account number after it has passed
            // through WebApiJustification.LeftAlignAndTrim with 10, '0' and true, and the day
            // count. For accountId 5 and 30 days, the route starts
            // api/Transfers/Schedule/5/GetScheduledItems/ and ends /30.
            var route = BaseOlbUrl + "Transfers/Schedule/{0}/GetScheduledItems/{1}/{2}"
                .Expand(accountId, WebApiJustification.LeftAlignAndTrim(accountNumber, 10, '0', true), timeFrameDays);
            var url = new Uri(_host.Host, route);

            // This is a GET, so the account and time frame reach the server only through the path
            // built above.
            HttpResponseMessage result = await HttpClientWrapper.GetAsync(url, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<ScheduledTransfersResponse>();
        }

        /// <summary>
        /// The request object is the only input. Unlike the account-based overload, nothing is
        /// placed in the path. GetScheduledTransfersV2 forwards here.
        /// </summary>
        public async Task<UdbScheduledTransfersResponse> GetScheduledTransfersAsync(
            UdbScheduledTransfersRequest request,
            CancellationToken cancellationToken = default
        )
        {
            var route = BaseOlbUrl + "ScheduledTransfers";
            var url = new Uri(_host.Host, route);

            var postContent = new ObjectContent<UdbScheduledTransfersRequest>(request, CreateDefaultMediaFormatter());
            var result = await HttpClientWrapper.PostAsync(url, postContent, cancellationToken);

            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<UdbScheduledTransfersResponse>();
        }

        public async Task<IEnumerable<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse>> GetScheduledTransfersPostedAsync(CancellationToken cancellationToken = default)
        {
            // No parameters are sent. The invest wrapper overload that takes only a token forwards
            // here.
            var route = BaseAuth + "transfer/SearchHistory";
            var url = new Uri(_host.Host, route);
            HttpResponseMessage result = await HttpClientWrapper.GetAsync(url, cancellationToken)
                .ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            // The response is read as an array and returned as an IEnumerable, so callers get a
            // fully materialised sequence.
            return await result.Content
                .ReadAsAsync<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse[]>(cancellationToken);
        }

        public async Task<IEnumerable<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse>> GetScheduledTransfersRecurringActionAsync(Guid transferSeriesId, CancellationToken cancellationToken = default)
        {
            // The series Guid is the single path value. The invest wrapper overload that takes a
            // Guid forwards here.
            var route = BaseAuth + "transfer/schedule/actionSeriesId/{0}".Expand(transferSeriesId);
            var url = new Uri(_host.Host, route);
            var result = await HttpClientWrapper.GetAsync(url, cancellationToken).ConfigureAwait(false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

            // This reads IEnumerable directly with no token, whereas the posted-history call reads
            // an array and passes the token.
            return await result.Content.ReadAsAsync<IEnumerable<Jalvitor.Udb.Models.Transfers.ScheduledTransferResponse>>();
        }

        #endregion

        #region Transfer

        public async Task<string> AddTransferAsync(TransferTransactionRequest transferRequest, CancellationToken cancellationToken = default)
        {
            // This is the only method that checks its argument up front. A null request throws
            // before any network call is made.
            if (transferRequest == null) throw new ArgumentNullException(nameof(transferRequest));
            // The bank route udb/transfer/bank takes the request bound to its declared type with
            // the default formatter. It has no schedule formatter and no flags.
            var route = BaseAuth + "transfer/bank";
            var url = new Uri(_host.Host, route);
            
            var postContent = new ObjectContent<TransferTransactionRequest>(transferRequest, CreateDefaultMediaFormatter());
                
            // PostAsync is awaited without ConfigureAwait here, while the status check uses it.
            var response = await HttpClientWrapper.PostAsync(url, postContent, cancellationToken);
            await this.EnsureSuccessStatusCode(response, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<TransactionResponseVm> AddTransferAsync(TransactionRequestVm transactionRequest, bool isExternal, CancellationToken cancellationToken = default)
        {
            // isExternal switches both the prefix and the path. False goes to udb/transfer and
            // true goes to api/transfer/Share.
            var route = BaseAuth + "transfer";
            if (isExternal)
            {
                route = BaseOlbUrl + "transfer/Share";
            }
            // Whichever branch set the route, resolution against the host is the same. For
            // example, isExternal false gives udb/transfer.
            var url = new Uri(_host.Host, route);
            var request = new ObjectContent<TransactionRequestVm>(transactionRequest, CreateDefaultMediaFormatter());
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken).ConfigureAwait(false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<TransactionResponseVm>();
        }

        public async Task<TransferResponse> AddTransferBorrowAsync(
            TransferRequestBorrow transferRequest,
            CancellationToken cancellationToken = default)
        {
            // api/Transfers is also the route that Transfer posts a TransferRequestBank to.
            // MakeLoanPayment forwards here.
            var route = BaseOlbUrl + "Transfers";
            var url = new Uri(_host.Host, route);
            var request = new ObjectContent<TransferRequestBorrow>(transferRequest, CreateDefaultMediaFormatter());
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken).ConfigureAwait(false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

            return await result.Content.ReadAsAsync<TransferResponse>();
        }

        public async Task<WireTransferResponse> AddTransferWireAsync(
            WireTransfer transfer,
            List<IFormFile> files,
            CancellationToken cancellationToken = default
        )
        {
            // Fees come from GetWireFeesAsync. It is a local call that always returns one
            // WireTransferFee, and the "W" argument is ignored there.
            var wireFees = await GetWireFeesAsync("W", cancellationToken);
            // The wire route is a multipart endpoint under udb/. PostWireTransfer forwards here.
            var route = BaseAuth + "transfer/multipart/wire";
            var url = new Uri(_host.Host, route);

            // The multipart body is built after the fees are known, because it takes the fee
            // response as input.
            HttpContent postContent = await CreateMultipartWireTransferContent(transfer, wireFees, files);
            // The multipart content carries the transfer, the fee response and the files in one
            // POST.
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, postContent, cancellationToken);

            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

            var resultContent = await result.Content.ReadAsStringAsync();
            // JsonConvert yields null for an empty body, so a null WireTransferResponse is
            // possible after a successful status.
            return JsonConvert.DeserializeObject<WireTransferResponse>(resultContent);
        }

        public async Task<TradingTransferResponse> AddTransferTradingAsync(
            TransferTransactionRequest transfer,
            bool isFunding = false,
            bool confirmation = false,
            CancellationToken cancellationToken = default)
        {
            // confirmation is appended first and isFunding second, which is the reverse of the
            // parameter order. Both always appear in the query.
            StringBuilder param = new StringBuilder();
            param.Append($"confirmation={confirmation}");
            param.Append($"&isFunding={isFunding}");
            var queryString = param.ToString();

            // The route uses a literal "api/" rather than BaseOlbUrl. The query always carries
            // both flags, for example "confirmation=False&isFunding=True".
            var route = $"api/investment/trading/fundandtrax?{queryString}";
            // The ? stays inside the relative string, so new Uri keeps the flags as the query of
            // the resolved URL.
            var url = new Uri(_host.Host, route);
            ObjectContent request = new ObjectContent<TransferTransactionRequest>(transfer, CreateDefaultMediaFormatter());

            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken).ConfigureAwait(false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);

            return await result.Content.ReadAsAsync<TradingTransferResponse>();
        }

        /// <summary>
        /// No request is made here. Every call returns a new list that holds a single default
        /// WireTransferFee, whatever the cif or cancellation token.
        /// </summary>
        public async Task<WireTransferFeesResponse> GetWireFeesAsync(string cif, CancellationToken cancellationToken = default)
        {
            // The cif and token are not read. Each call builds a fresh response object, so callers
            // never share one list.
            var fees = new WireTransferFeesResponse
            {
                Fees = new List<WireFees> {new WireTransferFee()}
            };
            // Awaiting Task.FromResult only wraps the value, so this method completes
            // synchronously.
            return await Task.FromResult(fees);
        }

        public async Task<P2PTransferConfirmation> AddP2PTransferAsync(P2PTransferRequest p2pTransferInfo, CancellationToken cancellationToken = default)
        {
            // This route ends with a trailing slash, unlike the other routes. The server must
            // accept "api/Transfers/P2P/" in that exact form.
            var route = $"{BaseOlbUrl}Transfers/P2P/";
            var url = new Uri(_host.Host, route);
            // The body is bound to P2PTransferRequest with the default formatter. TransferP2P
            // forwards here.
            var request = new ObjectContent<P2PTransferRequest>(p2pTransferInfo, CreateDefaultMediaFormatter());
           
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken)
                .ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<P2PTransferConfirmation>();
        }

        #endregion
    

        public async Task<string> CancelTransfer(long transferId, CancellationToken cancellationToken)
        {
            // "api/Transfers/42/Cancel"; the raw body (empty on success) is returned.
            var route = BaseOlbUrl + "Transfers/{0}/Cancel".Expand(transferId);
            var url = new Uri(_host.Host, route);

            // The content passed is null, so the transfer id in the path is the only input to the
            // cancel call.
            var result = await HttpClientWrapper.PostAsync(url, null, cancellationToken).ConfigureAwait(false);
            await this.EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);
            return await result.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// This forwards unchanged to AddMilestoneTransferAsync, including its null-on-empty-body
        /// result.
        /// </summary>
        public Task<MilestoneTransactionResponseVm> CreateInvestMilestoneTransfer(MilestoneTransactionRequestVm transferRequest, CancellationToken cancellationToken)
        {
            return AddMilestoneTransferAsync(transferRequest, cancellationToken);
        }

        /// <summary>
        /// This forwards to the PATCH method EditScheduledTransferAsync, so the call sends an
        /// update request to one of the two schedule routes rather than a POST.
        /// </summary>
        public Task<Udb.Models.Transfers.ScheduledTransferResponse> CreateInvestScheduledTransfer(Udb.Models.Transfers.ScheduledTransferRequest scheduledTransferRequest, bool isExternal, CancellationToken cancellationToken)
        {
            return EditScheduledTransferAsync(scheduledTransferRequest, isExternal, cancellationToken);
        }

        /// <summary>
        /// This forwards to the flagged schedule overload, so both flags appear in the query.
        /// </summary>
        public Task<string> CreateScheduleTransfer(TransferTransactionRequest scheduleTransfer, bool validateDuplicate, bool acceptWarning, CancellationToken cancellationToken)
        {
            return AddScheduleTransferAsync(scheduleTransfer, validateDuplicate, acceptWarning, cancellationToken);
        }

        /// <summary>
        /// This goes to the same PATCH method as CreateInvestScheduledTransfer, with the same route
        /// choice on isExternal.
        /// </summary>
        public Task<ScheduledTransferResponse> CreateTradingTransferSchedule(ScheduledTransferRequest transfer, bool isExternal, CancellationToken cancellationToken)
        {
            return EditScheduledTransferAsync(transfer, isExternal, cancellationToken);
        }

        /// <summary>
        /// This forwards to the overload that takes EffectiveDate from transfer.TransferDate.
        /// </summary>
        public Task<DeleteScheduleTransferResponse> DeleteScheduledTransfer(ScheduledTransfer transfer, DeletionType deletionType, CancellationToken cancellationToken)
        {
            return DeleteScheduledTransferAsync(transfer, deletionType, cancellationToken);
        }

        /// <summary>
        /// This forwards the caller's full request, so its EffectiveDate is sent as given.
        /// </summary>
        public Task<DeleteScheduleTransferResponse> DeleteScheduledTransferV2(DeleteScheduleTransferRequest scheduledTransferRequest, CancellationToken cancellationToken)
        {
            return DeleteScheduledTransferAsync(scheduledTransferRequest, cancellationToken);
        }

        public async Task ResetRecurrence(ResetRecurrenceRequest request, CancellationToken cancellationToken)
        {
            // The recurrence reset lives under udb/ and posts the request with the default
            // formatter.
            var url = new Uri(_host.Host, BaseAuth + "transfer/schedule/recurrence/reset");
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, new ObjectContent<ResetRecurrenceRequest>(request, CreateDefaultMediaFormatter()), cancellationToken);
            // No body is read. The task completes once the status check returns.
            await EnsureSuccessStatusCode(result, cancellationToken);
        }

        /// <summary>
        /// accountId is first here and moves to the third position in the forwarded call.
        /// </summary>
        public Task<DisputeTransactionResponse> DisputeTransacions(long accountId, DisputeTransactionRequest request, List<IFormFile> files, CancellationToken cancellationToken)
        {
            return AddTransferDisputeTransactionAsync(request, files, accountId, cancellationToken);
        }

        public Task<DisputeTransactionResponse> DisputeTransactions(DisputeTransactionsRequest request, List<IFormFile> files, CancellationToken cancellationToken)
        {
            return AddTransactionDisputeTransactionAsync(request, files, cancellationToken);
        }

        /// <summary>
        /// This forwards to the bank edit, the same target as the EditScheduledTransfer overload
        /// for a bank request.
        /// </summary>
        public Task<EditScheduleTransferResponse> EditScheduledTransferSeries(EditScheduledTransferRequestBank editScheduleTransferRequest, CancellationToken cancellationToken)
        {
            return EditScheduledTransferBankAsync(editScheduleTransferRequest, cancellationToken);
        }

        /// <summary>
        /// This token-only overload reads the posted history at udb/transfer/SearchHistory.
        /// </summary>
        public Task<IEnumerable<Udb.Models.Transfers.ScheduledTransferResponse>> GetJalvitorInvestScheduledTransfers(CancellationToken cancellationToken)
        {
            return GetScheduledTransfersPostedAsync(cancellationToken);
        }

        /// <summary>
        /// This Guid overload reads one recurring series by its id.
        /// </summary>
        public Task<IEnumerable<Udb.Models.Transfers.ScheduledTransferResponse>> GetJalvitorInvestScheduledTransfers(Guid transferSeriesId, CancellationToken cancellationToken)
        {
            return GetScheduledTransfersRecurringActionAsync(transferSeriesId, cancellationToken);
        }

        /// <summary>
        /// This calls the id-based detail GET at api/Transfers/Schedule/Detail/{id}.
        /// </summary>
        public Task<ScheduledDetailsResponse> GetP2PTransferDetail(int transferId, CancellationToken cancellationToken)
        {
            return GetScheduledTransferDetailsAsync(transferId, cancellationToken);
        }

        /// <summary>
        /// This forwards to the POST overload that puts accountId in the path.
        /// </summary>
        public Task<ScheduledDetailsResponse> GetScheduledTransferDetails(ScheduledTransfer scheduledTransfer, int accountId, CancellationToken cancellationToken)
        {
            return GetScheduledTransferDetailsAsync(scheduledTransfer, accountId, cancellationToken);
        }

        /// <summary>
        /// This forwards to the POST overload whose route carries the integer TransferType.
        /// </summary>
        public Task<ScheduledDetailsResponse> GetScheduledTransferDetailsV2(ScheduledDetailsRequest request, CancellationToken cancellationToken)
        {
            return GetScheduledTransferDetailsAsync(request, cancellationToken);
        }

        /// <summary>
        /// The token sits before timeFrameDays here and is moved last when forwarding.
        /// </summary>
        public Task<ScheduledTransfersResponse> GetScheduledTransfers(int accountId, string accountNumber, CancellationToken cancellationToken, int timeFrameDays)
        {
            return GetScheduledTransfersAsync(accountId, accountNumber, timeFrameDays, cancellationToken);
        }

        public Task<Udb.Models.Transfers.Responses.UdbScheduledTransfersResponse> GetScheduledTransfersV2(UdbScheduledTransfersRequest request, CancellationToken cancellationToken)
        {
            return GetScheduledTransfersAsync(request, cancellationToken);
        }

        /// <summary>
        /// This reads udb/transfer/trading/schedule with no parameters. The response array comes
        /// back typed as IEnumerable.
        /// </summary>
        public async Task<IEnumerable<ScheduledTransferResponse>> GetTradingTransferSchedule(CancellationToken cancellationToken)
        {
            // The scheduled transfers of the trading accounts, beside the bank and external
            // schedule routes.
            var route = BaseAuth + "transfer/trading/schedule";
            var url = new Uri(_host.Host, route);
            HttpResponseMessage result = await HttpClientWrapper.GetAsync(url, cancellationToken)
                .ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            // The read passes the token but uses the default formatters, not MediaTypeFormatters.
            return await result.Content.ReadAsAsync<ScheduledTransferResponse[]>(cancellationToken);
        }

        /// <summary>
        /// This forwards to the local fee builder, so no request is made and cif is not read.
        /// </summary>
        public Task<WireTransferFeesResponse> GetWireTransferFees(string cif, CancellationToken cancellationToken)
        {
            return GetWireFeesAsync(cif, cancellationToken);
        }

        /// <summary>
        /// isExternal is last here and moves ahead of the token when forwarding.
        /// </summary>
        public Task<TransactionResponseVm> InvestTransferFunds(TransactionRequestVm transactionRequest, CancellationToken cancellationToken, bool isExternal)
        {
            return AddTransferAsync(transactionRequest, isExternal, cancellationToken);
        }

        /// <summary>
        /// This forwards to the borrow POST at api/Transfers.
        /// </summary>
        public Task<TransferResponse> MakeLoanPayment(TransferRequestBorrow transferRequest, CancellationToken cancellationToken)
        {
            return AddTransferBorrowAsync(transferRequest, cancellationToken);
        }

        /// <summary>
        /// This forwards to the multipart wire call, which first obtains the local fee list.
        /// </summary>
        public Task<WireTransferResponse> PostWireTransfer(WireTransfer transfer, List<IFormFile> files, CancellationToken cancellationToken)
        {
            return AddTransferWireAsync(transfer, files, cancellationToken);
        }

        /// <summary>
        /// isFunding and confirmation are split around the token here and are reordered when
        /// forwarding.
        /// </summary>
        public Task<TradingTransferResponse> TradingTransferFunds(TransferTransactionRequest transfer, bool isFunding, CancellationToken cancellationToken, bool confirmation)
        {
            return AddTransferTradingAsync(transfer, isFunding, confirmation, cancellationToken);
        }

        /// <summary>
        /// This forwards to the POST whose route ends in a slash.
        /// </summary>
        public Task<P2PTransferConfirmation> TransferP2P(P2PTransferRequest p2pTransferInfo, CancellationToken cancellationToken)
        {
            return AddP2PTransferAsync(p2pTransferInfo, cancellationToken);
        }

        public async Task<TransferResponse> Transfer(TransferRequestBank transferRequest, CancellationToken cancellationToken)
        {
            // The bank transfer goes to the same route as the loan payment (AddTransferBorrowAsync).
            var url = new Uri(_host.Host, BaseOlbUrl + "Transfers");
            var request = new ObjectContent<TransferRequestBank>(transferRequest, CreateDefaultMediaFormatter());
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            // Unlike the borrow call on the same route, this read uses MediaTypeFormatters and the
            // token.
            return await result.Content.ReadAsAsync<TransferResponse>(MediaTypeFormatters, cancellationToken);
        }

        public async Task<ScheduledTransfersResponse> GetScheduledTransfersForBorrow(int accountId, CancellationToken cancellationToken, int timeFrameDays = 0)
        {
            // A loan is named by its UDB id alone (no account number, unlike GetScheduledTransfersAsync).
            var url = new Uri(_host.Host, BaseOlbUrl + "Transfers/Schedule/Borrow/{0}/GetScheduledItems/{1}".Expand(accountId, timeFrameDays));
            // With accountId 12 and the default timeFrameDays of 0, the GET goes to
            // api/Transfers/Schedule/Borrow/12/GetScheduledItems/0.
            HttpResponseMessage result = await HttpClientWrapper.GetAsync(url, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<ScheduledTransfersResponse>(MediaTypeFormatters, cancellationToken);
        }

        public Task<HolidayDates> GetHolidayDates(CancellationToken cancellationToken)
        {
            // GetOlbAsync adds the api/ prefix, so this reads api/Transfers/HolidayDates.
            return GetOlbAsync<HolidayDates>("Transfers/HolidayDates", cancellationToken);
        }

        public Task<IEnumerable<Recipient>> GetRecipients(CancellationToken cancellationToken)
        {
            // This reads api/Transfers/P2P/Recipients as a sequence of Recipient.
            return GetOlbAsync<IEnumerable<Recipient>>("Transfers/P2P/Recipients", cancellationToken);
        }

        public Task<IEnumerable<P2PPostedTransferResponse>> GetTransfers(CancellationToken cancellationToken)
        {
            // This reads api/Transfers/P2P/Posted as a sequence. The single-item read of the same
            // type is GetFirstConfirmationTransferDetailsAsync.
            return GetOlbAsync<IEnumerable<P2PPostedTransferResponse>>("Transfers/P2P/Posted", cancellationToken);
        }

        public Task<IEnumerable<ContributionYear>> GetContributionYears(CancellationToken cancellationToken)
        {
            // This reads api/Transfers/ContributionYears through the same helper.
            return GetOlbAsync<IEnumerable<ContributionYear>>("Transfers/ContributionYears", cancellationToken);
        }

        /// <summary>
        /// The two EditScheduledTransfer overloads are chosen by the static type of the request: a
        /// bank request lands here.
        /// </summary>
        public Task<EditScheduleTransferResponse> EditScheduledTransfer(EditScheduledTransferRequestBank editScheduleTransferRequest, CancellationToken cancellationToken)
        {
            return EditScheduledTransferBankAsync(editScheduleTransferRequest, cancellationToken);
        }

        /// <summary>
        /// A borrow request lands here and goes to the same URL as the bank edit.
        /// </summary>
        public Task<EditScheduleTransferResponse> EditScheduledTransfer(EditScheduledTransferRequestBorrow editScheduleTransferRequest, CancellationToken cancellationToken)
        {
            return EditScheduledTransferBorrowAsync(editScheduleTransferRequest, cancellationToken);
        }

        /// <summary>
        /// This forwards to the flagless schedule overload, so no query string is sent.
        /// </summary>
        public Task<string> CreateACHScheduledTransfer(TransferTransactionRequest scheduleTransfer, CancellationToken cancellationToken)
        {
            return AddScheduleTransferAsync(scheduleTransfer, cancellationToken);
        }

        public async Task<UdbEditScheduledTransferResponse> EditScheduledTransferAnyVertical(UdbEditScheduledTransferRequest request, int userId, int payverisUserId, int userBrand, string userName, string cif,
            CancellationToken cancellationToken, bool auditChanges = true, FacingBrand facingBrand = FacingBrand.Directrade)
        {
            // The update of EditScheduledTransferAsync, with the user it is made for and whether to audit it in the query.
            var query = $"userId={userId}&payverisUserId={payverisUserId}&userBrand={userBrand}&userName={Uri.EscapeDataString(userName ?? string.Empty)}" +
                        $"&cif={Uri.EscapeDataString(cif ?? string.Empty)}&auditChanges={auditChanges}&facingBrand={facingBrand}";
            // userName and cif are escaped, and null becomes empty, so a null userName gives
            // "userName=" and "a b" gives "a%20b". auditChanges appears as True or False, and
            // facingBrand appears by its enum name. The ? stays in the relative string and becomes
            // the query.
            var url = new Uri(_host.Host, BaseOlbUrl + "ScheduledTransfers/update?" + query);
            var postContent = new ObjectContent<UdbEditScheduledTransferRequest>(request, CreateDefaultMediaFormatter());
            // This is a PUT, as in EditScheduledTransferAsync, but with ConfigureAwait(false) and
            // a formatter-aware read.
            var result = await HttpClientWrapper.PutAsync(url, postContent, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<UdbEditScheduledTransferResponse>(MediaTypeFormatters, cancellationToken);
        }

        public async Task<string> FundingSdtTransfer(BrokerageTransaction brokerageTransaction, List<IFormFile> files, CancellationToken cancellationToken)
        {
            // The funding of a self-directed trading account, with its files, as one form (as the disputes).
            var url = new Uri(_host.Host, BaseOlbUrl + "investment/trading/funding");
            // The brokerage transaction goes to CreateMultipartContent as a part named "request"
            // together with the files. How the parts are encoded is decided by that base helper.
            HttpContent postContent = await CreateMultipartContent(files, ("request", brokerageTransaction));
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, postContent, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Only the bank property of the wrapper request is set. The borrow property keeps its
        /// default.
        /// </summary>
        public Task<UdbEditScheduledTransferResponse> UpdateScheduledTransfers(UdbEditScheduledTransferBank request, CancellationToken cancellationToken)
        {
            return EditScheduledTransferAsync(new UdbEditScheduledTransferRequest { EditScheduledTransferRequestBank = request }, cancellationToken);
        }

        /// <summary>
        /// Only the borrow property is set here. The bank property keeps its default.
        /// </summary>
        public Task<UdbEditScheduledTransferResponse> UpdateScheduledTransfersForLoan(UdbEditScheduledTransferBorrow request, CancellationToken cancellationToken)
        {
            return EditScheduledTransferAsync(new UdbEditScheduledTransferRequest { EditScheduledTransferRequestBorrow = request }, cancellationToken);
        }

        public async Task<string> DeleteP2PTransfer(long transferId, CancellationToken cancellationToken)
        {
            // "api/Transfers/P2P/42"; the raw body is returned.
            var url = new Uri(_host.Host, BaseOlbUrl + "Transfers/P2P/{0}".Expand(transferId));
            // A DELETE with null content is sent, so the transfer id in the path is the only
            // input.
            HttpResponseMessage result = await HttpClientWrapper.DeleteAsync(url, null, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsStringAsync();
        }

        public async Task<string> GetValidateTransferAccount(TransferTransactionRequest transfer, CancellationToken cancellationToken)
        {
            // The service's answer on the transfer's accounts, as its raw body.
            var url = new Uri(_host.Host, BaseOlbUrl + "Transfers/ValidateAccount");
            // The transfer is posted as JSON with the default formatter. The response text is
            // returned unparsed.
            var request = new ObjectContent<TransferTransactionRequest>(transfer, CreateDefaultMediaFormatter());
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsStringAsync();
        }

        public async Task<TransferTransactionResponse> PostMilestoneTransfer(TransferTransactionRequest transfer, CancellationToken cancellationToken)
        {
            // This posts a TransferTransactionRequest to api/Transfers/Milestone, unlike
            // AddMilestoneTransferAsync, which posts a MilestoneTransactionRequestVm to
            // api/Milestones/ScheduleTransfer.
            var url = new Uri(_host.Host, BaseOlbUrl + "Transfers/Milestone");
            var request = new ObjectContent<TransferTransactionRequest>(transfer, CreateDefaultMediaFormatter());
            HttpResponseMessage result = await HttpClientWrapper.PostAsync(url, request, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            return await result.Content.ReadAsAsync<TransferTransactionResponse>(MediaTypeFormatters, cancellationToken);
        }

        /// <summary>
        /// This is the shared GET for parameterless api/ reads. It prefixes the route, runs the
        /// status check, and then reads T.
        /// </summary>
        private async Task<T> GetOlbAsync<T>(string route, CancellationToken cancellationToken)
        {
            var url = new Uri(_host.Host, BaseOlbUrl + route);
            HttpResponseMessage result = await HttpClientWrapper.GetAsync(url, cancellationToken).ConfigureAwait(false);
            await EnsureSuccessStatusCode(result, cancellationToken).ConfigureAwait(false);

            // T is read with MediaTypeFormatters and the token, so every caller of this helper
            // gets the same formatter set.
            return await result.Content.ReadAsAsync<T>(MediaTypeFormatters, cancellationToken);
        }
    }
}
