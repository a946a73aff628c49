using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.CreditScores;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Interface for credit scores service
    /// </summary>
    public interface IUdbCreditScoresService
    {
        /// <summary>
        /// Creates a new enrollment entry
        /// </summary>
        /// <returns>Response SUCCESS or ERROR</returns> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> EnrollAsync(CancellationToken cancellationToken, UdbUserDataRequest request = null);

        /// <summary>
        /// Checks user enrollments entry and returns
        /// enrollments model and if OLB identity is verified
        /// </summary>
        /// <returns>UdbUserCheckResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbUserCheckResponse> CreditScoreEnrollmentCheckAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Get the latest score and date for enrolled user based on
        /// the date range
        /// </summary>
        /// <param name="startDate">start date from calendar input</param>
        /// <param name="endDate">end date from calendar input</param>
        /// <returns>IEnumerable of UdbScoreDetailsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<UdbScoreDetailsResponse>> GetCreditScoresByDateRangeAsync(CancellationToken cancellationToken, DateTime startDate, DateTime endDate);

        /// <summary>
        /// Get the user's current credit score
        /// </summary>
        /// <returns>OCE Response Contract on the current credit score</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbScoreDetailsResponse> GetCurrentCreditScoreAsync(CancellationToken cancellationToken);

        /// <summary>
        /// This method is called at the first step of the identity verification process,
        /// where the user need to pass the visual challenge ID we collect.
        /// </summary>
        /// <param name="udbUserId">UDB User Id</param>
        /// <returns>OCE response - status 200 with the MS ChallengeSessionId</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbGetIDVerificationResponse> RequestVerificationAsync(int udbUserId, CancellationToken cancellation);

        /// <summary>
        /// Get latest generated credit scores for all enrolled users
        /// </summary>
        /// <returns>IEnumerable of UdbScoreDetailsResponse</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<UdbScoreDetailsResponse>> GetAllCreditScoresAsync(CancellationToken cancellationToken);

        /// <summary>
        /// This method is called at the second step of the identity verification process,
        /// where the user needs to pass the visual validation challenge ID collected from the OCE request verification process,
        /// in addition to the Personal Knowledge Challenge answers collected from the user.
        /// </summary>
        /// <param name="udbVerificationDataRequest">The PKCDataRequest instance.</param>
        /// <returns>200 status when the verification is successful.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> SubmitVerificationAsync(UdbVerificationDataRequest udbVerificationDataRequest, CancellationToken cancellationToken);

        /// <summary>
        /// Deletes the record from the enrollment table
        /// in the credit score history database
        /// </summary>
        /// <returns>cref = "HttpResponse"</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<HttpResponseMessage> UnenrollAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Returns chart data and axis titles.
        /// </summary>
        /// <returns>Response contract or error</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbCreditScoreChangeChartDataResponse> GetChangeChartDataAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Returns the TermsAndConditions landing page 
        /// </summary>
        /// <returns>cref="UdbTermsAndConditionsResponse"</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbTermsAndConditionsResponse> GetTermsAndConditionsPageAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the credit score profile
        /// Typically a REST endpoint
        /// </summary>
        /// <returns>Credit Score Profile model</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbCreditProfileContainer> GetCreditScoreProfileAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Returns Credit Scores trade line model
        /// showing oldest trade lines with their status, balance and limits
        /// </summary>
        /// <returns>CreditScoresTradeLines</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbCreditProfileTradeLinesResponse> GetCreditScoresTradeLinesAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Returns Create score summary model 
        /// </summary>
        /// <returns>CreditScoresSummary</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<UdbExploreCreditSummaryResponse> GetCreditScoresSummaryAsync(CancellationToken cancellationToken);
    }
}
