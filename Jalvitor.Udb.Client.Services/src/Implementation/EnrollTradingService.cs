/*
 * Saves and reads the trading data of an application: an applicant's affiliations, the investment
 * profile and the financial information. Each call goes through the GET or POST helpers of
 * EnrollServiceBase under the application route. The short-named methods at the end forward to the
 * descriptive ones and reorder parameters: they take skipHistory last, after the cancellation
 * token, while the inner methods take it second. No state is kept between calls.
 */
#region using

using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using

    #endregion

    /// <summary>
    /// The enroll trading service.
    /// </summary>
    public sealed class EnrollTradingService : EnrollServiceBase, IEnrollTradingService
    {
        public EnrollTradingService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// Person and affiliations travel together in one anonymous body with Person and
        /// Affiliations properties. The segments place the applicant under the application.
        /// BaseAuth is declared further down, which a const allows.
        /// </summary>
        public async Task<Jalvitor.Udb.Models.Enrollment.Application.ApplicationSaveAboutResponse> SaveAffiliations(Guid applicationId, Guid applicantId, Jalvitor.Udb.Models.Enrollment.Person.PersonBasicInformation person,
            System.Collections.Generic.IEnumerable<TradingAffiliationSave> affiliations, CancellationToken cancellationToken)
        {
            return await this.PostAsync(new[] { BaseAuth, applicationId.ToString(), "/applicants/", applicantId.ToString(), "/trading/affiliations" },
                new { Person = person, Affiliations = affiliations }, cancellationToken);
        }

        #region Constants

        /// <summary>
        /// The base url service
        /// </summary>
        private const string BaseAuth = "api/application/";

        #endregion

        #region Public Methods and Operators



        /// <summary>
        /// add trading investment Profile.
        /// </summary>
        /// <param name="applicationId">The guild id.</param>
        /// <param name="dto">
        /// The trading investment Profile.
        /// </param>
        /// <param name="skipHistory">The is skiped.</param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// The <see cref="TradingInvestmentProfileSaveResponse"/>.
        /// </returns>
        public async Task<TradingInvestmentProfileSaveResponse> AddTradingInvestmentProfile(Guid applicationId, bool skipHistory,
            TradingInvestmentProfileSave dto,
            CancellationToken cancellationToken)
        {
            // skipHistory goes into the query as bool.ToString() gives it, "True" or "False", so
            // the tail reads, for example, "/trading/investment-profile?skipHistory=False". The
            // dto is the body.
            return await this.PostAsync(new[] { BaseAuth, applicationId.ToString(), @"/trading/investment-profile?skipHistory=", skipHistory.ToString() },
                dto, cancellationToken);
        }

        /// <summary>
        /// Gets the trading Financial Information.
        /// </summary>
        /// <param name="applicationId">The guid id.</param>
        /// <param name="cancellationToken">
        /// The cancellation token.
        /// </param>
        /// <returns>
        /// The <see cref="TradingFinancialInformation"/>.
        /// </returns>
        public async Task<TradingFinancialInformation> GetTradingFinancialInformation(Guid applicationId, CancellationToken cancellationToken)
        {
            // A GET on the same path that the financial-information save posts to, without the
            // skipHistory query.
            return await this.GetAsync<TradingFinancialInformation>(new[] { BaseAuth, applicationId.ToString(), "/trading/financial-information" }, cancellationToken);
        }

        /// <summary>
        /// Add Trading Financial Information
        /// </summary>
        public async Task<TradingFinancialInformationSaveResponse> AddTradingFinancialInformation(Guid applicationId, bool skipHistory, TradingFinancialInformationSave  dto, CancellationToken cancellationToken)
        {
            // Mirrors the investment-profile save: the same skipHistory query and dto body, with a
            // different path segment.
            return await this.PostAsync(new[] { BaseAuth, applicationId.ToString(), @"/trading/financial-information?skipHistory=", skipHistory.ToString() }
                , dto, cancellationToken);
            }

        public async Task<TradingInvestmentProfile> GetTradingInvestmentProfile(Guid applicationId, CancellationToken cancellationToken)
        {
            // Reads from the path that AddTradingInvestmentProfile posts to.
            return await this.GetAsync<TradingInvestmentProfile>(new[] { BaseAuth, applicationId.ToString(), "/trading/investment-profile" }, cancellationToken);
        }

        #endregion
    

        public Task<TradingFinancialInformation> Get(Guid applicationId, CancellationToken cancellationToken)
        {
            // Get forwards to the financial-information read, and GetInv forwards to the
            // investment-profile read; both return the inner task unawaited.
            return GetTradingFinancialInformation(applicationId, cancellationToken);
        }

        public Task<TradingInvestmentProfile> GetInv(Guid applicationId, CancellationToken cancellationToken)
        {
            return GetTradingInvestmentProfile(applicationId, cancellationToken);
        }

        public Task<TradingFinancialInformationSaveResponse> Save(Guid applicationId, TradingFinancialInformationSave dto, CancellationToken cancellationToken, bool skipHistory)
        {
            // The caller passes skipHistory last; it moves to the second position that
            // AddTradingFinancialInformation expects, ahead of dto.
            return AddTradingFinancialInformation(applicationId, skipHistory, dto, cancellationToken);
        }

        public Task<TradingInvestmentProfileSaveResponse> SaveInv(Guid applicationId, TradingInvestmentProfileSave dto, CancellationToken cancellationToken, bool skipHistory)
        {
            // Same reordering as Save, for the investment profile: skipHistory moves from last to
            // second.
            return AddTradingInvestmentProfile(applicationId, skipHistory, dto, cancellationToken);
        }
    }
}
