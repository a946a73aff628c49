/*
 * Reads the catalog of trading feature types with a single GET, through the helper inherited from
 * EnrollServiceBase. GetTradingFeatures is a second name that forwards to
 * GetTradingFeaturesCatalog.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services.Base;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Client.Services.Implementation
{
    /// <summary>
    /// The enroll trading feature service.
    /// </summary>
    public sealed class EnrollTradingFeatureService : EnrollServiceBase, IEnrollTradingFeatureService
    {
        public EnrollTradingFeatureService(IEnrollManagerService enrollManagerService) : base(enrollManagerService)
        {
        }

        #region Constants

        /// <summary>
        /// The base url service
        /// </summary>
        private const string BaseAuth = "api/account/trading/features";

        #endregion
        /// <summary>
        /// Gets the trading features catalog.
        /// </summary>
        public async Task<IEnumerable<FeatureType>> GetTradingFeaturesCatalog(CancellationToken cancellationToken)
        {
            // Unlike the other route constants here, BaseAuth has no trailing slash and is sent
            // alone as the whole path. The reply is read as a sequence of FeatureType.
            return await this.GetAsync<IEnumerable<FeatureType>>(new[] { BaseAuth }, cancellationToken);
        }
    

        public Task<IEnumerable<FeatureType>> GetTradingFeatures(CancellationToken cancellationToken)
        {
            // Returns the inner task directly instead of awaiting it, so the result and any fault
            // come from the catalog call.
            return GetTradingFeaturesCatalog(cancellationToken);
        }
    }


}
