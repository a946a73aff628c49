using Jalvitor.Udb.Models.Enrollment.Person;
namespace Jalvitor.Udb.Client.Services.Implementation
{
    using Jalvitor.Udb.Client.Services.Base;
    using Jalvitor.Udb.Models.Enrollment.Catalog;
    using IBaseClient;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Represents a Rest client that connects to a service to retrieve available Enrollment service information.
    /// </summary>
    public sealed class EnrollCatalogService : EnrollServiceBase, IEnrollCatalogService
    {
        public EnrollCatalogService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        /// <summary>
        /// The trading affiliation base address
        /// </summary>
        private const string BaseAuth = "api/trading/catalog/tradingSecuritiesPersonalAffiliation";

        /// <summary>
        /// CoTitle
        /// </summary>
        private const string BaseAuthCoTitle = "api/catalog/companyTitle";

        /// <summary>
        /// Gets the trading personal securities affiliations from the catalog service
        /// </summary>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Enrollment trading personal securities affiliations, if successful.  Otherwise exception is thrown.
        /// </returns>
        public async Task<IEnumerable<TradingSecuritiesPersonalAffiliation>> GetTradingSecurities(CancellationToken cancellationToken)
        {
            // This uses the trading-specific constant, not a shared "api/" prefix, so the path is
            // fixed and takes no segment. The cancellation token is not forwarded.
            return await this.GetAsync<IEnumerable<TradingSecuritiesPersonalAffiliation>>(BaseAuth).ConfigureAwait(false);
        }

        /// <summary>
        /// Gets the personal securities company titles from the catalog service
        /// </summary>
        /// <param name="cancellationToken">a cancellation token.</param>
        /// <returns>
        /// Personal Securities Company Titles.
        /// </returns>
        public async Task<IEnumerable<CompanyTitle>> GetPersonalSecuritiesCompanyTitle(CancellationToken cancellationToken)
        {
            // The company-title route sits under "api/catalog", not the trading catalog path used
            // above.
            return await this.GetAsync<IEnumerable<CompanyTitle>>(BaseAuthCoTitle).ConfigureAwait(false);
        }
    

        public Task<IEnumerable<CompanyTitle>> GetAllCompanyTitles(CancellationToken cancellationToken)
        {
            return GetPersonalSecuritiesCompanyTitle(cancellationToken);
        }

        public Task<IEnumerable<TradingSecuritiesPersonalAffiliation>> GetAllTradingSecuritiesPersonalAffiliation(CancellationToken cancellationToken)
        {
            return GetTradingSecurities(cancellationToken);
        }
    }
}
