/*
 * Loads two trading catalogs, one for financial information and one for the investment profile,
 * each by a GET under the shared catalog route through EnrollServiceBase. GetAll and GetAllInv are
 * forwarding names for the two loaders, and no state is shared between calls.
 */
#region using

using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Client.Services.Implementation
{
    #region using

    #endregion

    /// <summary>
    /// The enroll trading securities service.
    /// </summary>
    public sealed class EnrollTradingSecuritiesService : EnrollServiceBase, IEnrollTradingSecuritiesService
    {
        public EnrollTradingSecuritiesService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }


        #region Constants

        /// <summary>
        /// The base url service
        /// </summary>
        private const string BaseAuth = "api/trading/catalog/";

        #endregion

        public async Task<FinancialInformationCatalog> GetTradingFinancialInformationCatalog(CancellationToken cancellationToken)
        {
            // BaseAuth ends with a slash, so the catalog name follows with no slash of its own.
            return await this.GetAsync<FinancialInformationCatalog>(new[] { BaseAuth, "financial-information" }, cancellationToken);
        }

        public async Task<InvestmentProfileCatalog> GetTradingInvestmentProfileCatalog(CancellationToken cancellationToken)
        {
            // Same route root as the financial catalog; only the last segment differs.
            return await this.GetAsync<InvestmentProfileCatalog>(new[] { BaseAuth, "investment-profile" }, cancellationToken);
        }
    

        public Task<FinancialInformationCatalog> GetAll(CancellationToken cancellationToken)
        {
            // GetAll returns just the financial-information catalog, not both; the
            // investment-profile catalog comes from GetAllInv.
            return GetTradingFinancialInformationCatalog(cancellationToken);
        }

        public Task<InvestmentProfileCatalog> GetAllInv(CancellationToken cancellationToken)
        {
            // Forwards to the investment-profile loader and returns its task unawaited.
            return GetTradingInvestmentProfileCatalog(cancellationToken);
        }
    }
}
