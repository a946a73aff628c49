using Jalvitor.Udb.Models.IXDEZO;
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Models and Holding Filter Helper
    /// </summary>
    public sealed class ModelAndHoldingsFilterHelper : IModelAndHoldingsFilterHelper
    {
        #region Variables
        /// <summary>
        /// Reference to cache service
        /// </summary>
        private readonly ICacheService _cacheService;

        /// <summary>
        /// Reference to error service
        /// </summary>
        private readonly IErrorService _errorService;
        #endregion

        #region Constructor
        /// <summary>
        /// Model and Holding Filter Helper Constructor
        /// </summary>
        public ModelAndHoldingsFilterHelper(ICacheService cacheService, IErrorService errorService)
        {
            // Both services are required; a null argument fails at construction instead of at
            // first use.
            _cacheService = cacheService ?? throw new ArgumentNullException(nameof(cacheService));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
        }
        #endregion
    }
}
