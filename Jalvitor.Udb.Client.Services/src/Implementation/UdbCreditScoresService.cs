/*
 * Wraps the credit-score routes: each call serializes a request object to JSON and posts it to
 * UdbEnvironment.AuthEnv plus udb/creditscores/ plus a route name. The methods that take a request
 * either unwrap the reply's UdbResponse envelope through RaiseIfErrorElseResult or hand the raw
 * HttpResponseMessage back via PostFileAsHttpResponseMessage. The short Async methods near the end
 * only build a fresh request, usually an empty UdbRequestBase, and delegate to those methods or to
 * the private poster. GetCreditProfile alone rewrites the returned data, reformatting each item's
 * Month_Date before the envelope is unwrapped. Every call uses its own client, and nothing is
 * stored between calls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using Jalvitor.Udb.Client.Models;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Client.Models.Base;
using Jalvitor.Udb.Models.CreditScores;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Client.Services.Implementation
{
	public sealed partial class UdbCreditScoresService : UdbServiceBase, IUdbCreditScoresService
	{
	    /// <summary>
	    /// The manager service is passed to UdbServiceBase and not used anywhere else in this
	    /// class.
	    /// </summary>
	    public UdbCreditScoresService(IUdbManagerService udbManagerService) : base(udbManagerService)
	    {
	    }

		/// <summary>
		/// Joined to AuthEnv and then a route name by plain concatenation; every route here,
		/// including those sent through PostFileAsHttpResponseMessage, sits under this prefix.
		/// </summary>
		private const string BaseAuth = "udb/creditscores/";
     
        public async Task<UdbCreditProfileContainer> GetCreditProfile(UdbRequestBase requestBase,
			CancellationToken cancellationToken = default(CancellationToken)) 
		{
			using (var client = new UdbClient())
			{
				var content = new StringContent(JsonConvert.SerializeObject(requestBase), System.Text.Encoding.UTF8, "application/json");
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "getcreditprofile", content, cancellationToken);
                
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<UdbCreditProfileContainer> result = JsonConvert.DeserializeObject<UdbResponse<UdbCreditProfileContainer>>(raw);
                // This runs before RaiseIfErrorElseResult, on whatever the envelope holds, and the
                // null-conditional chain skips a null result, Data or Items. Each Month_Date is
                // parsed with the current culture and rewritten as an abbreviated month, two-digit
                // day and four-digit year. The slashes in that format are the culture's date
                // separator, so a culture using dots writes dots. A null Month_Date converts to
                // DateTime.MinValue and so prints as the first day of year one, while an
                // unparseable one throws FormatException and no result is returned.
                result?.Data?.Items?.ForEach(d => d.Month_Date = Convert.ToDateTime(d.Month_Date).ToString("MMM/dd/yyyy"));

                return RaiseIfErrorElseResult(result);
			}
		}

		public async Task<UdbExploreCreditSummaryResponse> GetExploreYourCreditSummary(UdbRequestBase requestBase,
			CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				var content = new StringContent(JsonConvert.SerializeObject(requestBase), System.Text.Encoding.UTF8, "application/json");
				// Same flow as GetCreditProfile without the post-processing: the deserialized
				// envelope goes straight to RaiseIfErrorElseResult.
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "getexploreyourcreditsummary", content, cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<UdbExploreCreditSummaryResponse> result = JsonConvert.DeserializeObject<UdbResponse<UdbExploreCreditSummaryResponse>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		public async Task<UdbCreditScoreChangeChartDataResponse> GetCreditScoreChangeChartData(
			UdbRequestBase requestBase, CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				var content = new StringContent(JsonConvert.SerializeObject(requestBase), System.Text.Encoding.UTF8, "application/json");
				// The whole requestBase is the body here, as in the neighbouring methods; only the
				// route name selects which report comes back.
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "getcreditscorechangechartdata", content, cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<UdbCreditScoreChangeChartDataResponse> result = JsonConvert.DeserializeObject<UdbResponse<UdbCreditScoreChangeChartDataResponse>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		public async Task<IEnumerable<UdbScoreDetailsResponse>> GetCreditScoreChangeList(UdbRequestBase requestBase, 
			DateTime startDate, DateTime endDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Only Xref is copied from requestBase, so any other values it carries are not sent. A
			// null requestBase throws NullReferenceException here, before any client is created.
			// The dates are written with Newtonsoft's default DateTime handling, so each date's
			// Kind decides whether a UTC marker, a local offset or no offset appears in the JSON.
			UdbChangeListRequest request = new UdbChangeListRequest
            {
				StartDate = startDate,
				EndDate = endDate,
				Xref = requestBase.Xref
			};

			using (var client = new UdbClient())
			{
				var content = new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json");
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "getcreditscorechangelist", content, cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<IEnumerable<UdbScoreDetailsResponse>> result = JsonConvert.DeserializeObject<UdbResponse<IEnumerable<UdbScoreDetailsResponse>>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		public async Task<UdbScoreDetailsResponse> GetScoreChangeDetail(UdbRequestBase requestBase, 
			CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				var content = new StringContent(JsonConvert.SerializeObject(requestBase), System.Text.Encoding.UTF8, "application/json");
				// GetCurrentCreditScoreAsync reaches this route with an empty request, relying on
				// the server to pick the user.
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "getscorechangedetail", content, cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<UdbScoreDetailsResponse> result = JsonConvert.DeserializeObject<UdbResponse<UdbScoreDetailsResponse>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		public async Task<UdbCreditProfileTradeLinesResponse> SubmitGetCreditProfileTradeLines(UdbRequestBase requestBase,
            CancellationToken cancellationToken = default(CancellationToken))
		{
		    using (var client = new UdbClient())
		    {
		        var content = new StringContent(JsonConvert.SerializeObject(requestBase),
			        System.Text.Encoding.UTF8, "application/json");
		        // The route name is concatenated as written; this call's reply type holds the
		        // trade lines that GetCreditScoresTradeLinesAsync returns.
		        var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "submitgetcreditprofiletradelines",
			        content, cancellationToken);

		        var raw = await response.Content.ReadAsStringAsync();
		        UdbResponse<UdbCreditProfileTradeLinesResponse> result = JsonConvert.DeserializeObject<UdbResponse<UdbCreditProfileTradeLinesResponse>>(raw);
		        return RaiseIfErrorElseResult(result);
		    }
		}

		public async Task<UdbTermsAndConditionsResponse> CheckForLexisTermsAndConditions(UdbRequestBase requestBase, 
			CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				var content = new StringContent(JsonConvert.SerializeObject(requestBase), System.Text.Encoding.UTF8, "application/json");
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "checkforlexistermsandconditions", content, cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<UdbTermsAndConditionsResponse> result = JsonConvert.DeserializeObject<UdbResponse<UdbTermsAndConditionsResponse>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		public async Task<UdbGetIDVerificationResponse> GetIDVerification(UdbRequestBase requestBase, 
			CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				var content = new StringContent(JsonConvert.SerializeObject(requestBase), System.Text.Encoding.UTF8, "application/json");
				// Route names are sent with the casing written here; this one and
				// SetUdbVerificationData are mixed case while most other routes are lower case.
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "GetIDVerification", content, cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<UdbGetIDVerificationResponse> result = JsonConvert.DeserializeObject<UdbResponse<UdbGetIDVerificationResponse>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}

		/// <summary>
		/// Posts verification answers and unwraps the reply as a UdbUserCheckResponse, the same
		/// type SubmitUserCheck returns. SubmitVerificationAsync posts to the same route but skips
		/// the unwrapping.
		/// </summary>
		public async Task<UdbUserCheckResponse> SetUdbVerificationData(UdbVerificationDataRequest udbVerificationDataRequest,
			CancellationToken cancellationToken = default(CancellationToken))
		{
			using (var client = new UdbClient())
			{
				var content = new StringContent(JsonConvert.SerializeObject(udbVerificationDataRequest), System.Text.Encoding.UTF8, "application/json");
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "SetUdbVerificationData", content, cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<UdbUserCheckResponse> result = JsonConvert.DeserializeObject<UdbResponse<UdbUserCheckResponse>>(raw);
				return RaiseIfErrorElseResult(result);
			}
		}
      
		/// <summary>
		/// The reply is returned unread: no envelope is checked here, so the caller judges success
		/// from the message and must dispose it.
		/// </summary>
		public async Task<HttpResponseMessage> GetSupportDocumentList(
			UdbGetSupportDocumentListRequest udbGetSupportDocumentListRequest,
			CancellationToken cancellationToken = default(CancellationToken))
		{
			return await PostFileAsHttpResponseMessage("getsupportdocumentlist", udbGetSupportDocumentListRequest, cancellationToken);
		}

		/// <summary>
		/// Same raw path as GetSupportDocumentList; the upload request is serialized to a JSON
		/// string body like every other request, not sent as multipart content.
		/// </summary>
		public async Task<HttpResponseMessage> UploadSupportDocument(
			UdbUploadSupportDocumentRequest udbUploadSupportDocumentRequest,
			CancellationToken cancellationToken = default(CancellationToken))
		{
			return await PostFileAsHttpResponseMessage("uploadsupportdocument", udbUploadSupportDocumentRequest, cancellationToken);
		}

	    #region Credit Dispute

		/// <summary>
		/// Submit User Check
		/// </summary>
		/// <param name="request"></param>
		/// <param name="cancellationToken"></param>
		/// <returns>Credit Dispute SubmitUserCheck response</returns>
		public async Task<UdbUserCheckResponse> SubmitUserCheck(UdbUserDataRequest request,
			CancellationToken cancellationToken = default(CancellationToken))
		{
			// CreditScoreEnrollmentCheckAsync reaches the server through this method with an empty
			// UdbUserDataRequest.
			using (var client = new UdbClient())
			{
				var content = new StringContent(JsonConvert.SerializeObject(request), System.Text.Encoding.UTF8, "application/json");
				var response = await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + "SubmitUserCheck", content, cancellationToken);
				var raw = await response.Content.ReadAsStringAsync();
				UdbResponse<UdbUserCheckResponse> result = JsonConvert.DeserializeObject<UdbResponse<UdbUserCheckResponse>>(raw);
				return RaiseIfErrorElseResult(result);
            }
        }
        #endregion Credit Dispute
    

        #region The contract's calls: the signed-in user stands for the request's Xref

        public Task<HttpResponseMessage> EnrollAsync(CancellationToken cancellationToken, UdbUserDataRequest request = null)
        {
            // A missing request is replaced with an empty UdbUserDataRequest, so the body is
            // always a JSON object and never the literal null.
            return PostFileAsHttpResponseMessage("enroll", request ?? new UdbUserDataRequest(), cancellationToken);
        }

        public Task<HttpResponseMessage> UnenrollAsync(CancellationToken cancellationToken)
        {
            // Posts an empty UdbRequestBase; as with EnrollAsync, the reply comes back unread and
            // the caller disposes it.
            return PostFileAsHttpResponseMessage("unenroll", new UdbRequestBase(), cancellationToken);
        }

        public Task<UdbUserCheckResponse> CreditScoreEnrollmentCheckAsync(CancellationToken cancellationToken)
        {
            // Unlike EnrollAsync, this path unwraps the reply through RaiseIfErrorElseResult
            // instead of returning the raw message.
            return SubmitUserCheck(new UdbUserDataRequest(), cancellationToken);
        }

        public Task<IEnumerable<UdbScoreDetailsResponse>> GetCreditScoresByDateRangeAsync(CancellationToken cancellationToken, DateTime startDate, DateTime endDate)
        {
            // Only the dates come from the caller: GetCreditScoreChangeList copies Xref from this
            // empty request, so the posted Xref is whatever a new UdbRequestBase starts with.
            return GetCreditScoreChangeList(new UdbRequestBase(), startDate, endDate, cancellationToken);
        }

        public Task<UdbScoreDetailsResponse> GetCurrentCreditScoreAsync(CancellationToken cancellationToken)
        {
            return GetScoreChangeDetail(new UdbRequestBase(), cancellationToken);
        }

        /// <summary>
        /// The latest scores of every enrolled user.
        /// </summary>
        public async Task<IEnumerable<UdbScoreDetailsResponse>> GetAllCreditScoresAsync(CancellationToken cancellationToken)
        {
            // The reply is disposed when this method returns, after its body has been read. The
            // client that fetched it was already disposed inside PostFileAsHttpResponseMessage.
            // Unlike the other methods, the token here also covers reading the body.
            using var response = await PostFileAsHttpResponseMessage("getallcreditscores", new UdbRequestBase(), cancellationToken);
            var raw = await response.Content.ReadAsStringAsync(cancellationToken);
            // The envelope is unwrapped as in the direct methods, so callers get a typed sequence
            // even though the request went through the raw poster.
            return RaiseIfErrorElseResult(JsonConvert.DeserializeObject<UdbResponse<IEnumerable<UdbScoreDetailsResponse>>>(raw));
        }

        public Task<UdbGetIDVerificationResponse> RequestVerificationAsync(int udbUserId, CancellationToken cancellation)
        {
            // The id is formatted with the invariant culture so the Xref text does not depend on
            // the thread's culture; for example, 42 becomes 42 and -7 becomes -7 with an ASCII
            // hyphen-minus.
            return GetIDVerification(new UdbRequestBase { Xref = udbUserId.ToString(System.Globalization.CultureInfo.InvariantCulture) }, cancellation);
        }

        /// <summary>
        /// The verification answers, posted as SetUdbVerificationData posts them; the raw reply is
        /// the caller's to read and dispose.
        /// </summary>
        public Task<HttpResponseMessage> SubmitVerificationAsync(UdbVerificationDataRequest udbVerificationDataRequest, CancellationToken cancellationToken)
        {
            return PostFileAsHttpResponseMessage("SetUdbVerificationData", udbVerificationDataRequest, cancellationToken);
        }

        public Task<UdbCreditScoreChangeChartDataResponse> GetChangeChartDataAsync(CancellationToken cancellationToken)
        {
            return GetCreditScoreChangeChartData(new UdbRequestBase(), cancellationToken);
        }

        public Task<UdbTermsAndConditionsResponse> GetTermsAndConditionsPageAsync(CancellationToken cancellationToken)
        {
            return CheckForLexisTermsAndConditions(new UdbRequestBase(), cancellationToken);
        }

        public Task<UdbCreditProfileContainer> GetCreditScoreProfileAsync(CancellationToken cancellationToken)
        {
            // Goes through GetCreditProfile, so the Month_Date rewrite, and its FormatException on
            // an unparseable value, applies to this result too.
            return GetCreditProfile(new UdbRequestBase(), cancellationToken);
        }

        public Task<UdbCreditProfileTradeLinesResponse> GetCreditScoresTradeLinesAsync(CancellationToken cancellationToken)
        {
            return SubmitGetCreditProfileTradeLines(new UdbRequestBase(), cancellationToken);
        }

        public Task<UdbExploreCreditSummaryResponse> GetCreditScoresSummaryAsync(CancellationToken cancellationToken)
        {
            return GetExploreYourCreditSummary(new UdbRequestBase(), cancellationToken);
        }

        /// <summary>
        /// Posts the body as JSON to the named credit-score route; the raw reply is handed back.
        /// </summary>
        private async Task<HttpResponseMessage> PostFileAsHttpResponseMessage(string route, object body, CancellationToken cancellationToken)
        {
            // The client is disposed as soon as the awaited POST returns, before the caller sees
            // the message. The reply is neither read nor checked here, so reading the status and
            // body and disposing the message fall to the caller.
            using (var client = new UdbClient())
            {
                var content = new StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                return await client.PostAsync(UdbEnvironment.AuthEnv + BaseAuth + route, content, cancellationToken);
            }
        }

        #endregion
    }
}
