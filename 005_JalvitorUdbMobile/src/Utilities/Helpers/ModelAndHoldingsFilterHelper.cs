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

        /// <summary>Whether the models or the holdings are sorted.</summary>
        public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RiaEnum RiaType { get; set; }

        /// <summary>The sort chosen (the option's number in its enum).</summary>
        public int SelectedOption { get; set; }

        /// <summary>
        /// The sorts of the list shown (the models' or the holdings' enum descriptions, in order),
        /// the chosen one marked.
        /// </summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Mobile.Core.Models.ModelAndHoldingsFilterOption> GetFilterOptions()
        {
            var options = RiaType == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RiaEnum.Holdings
                ? System.Linq.Enumerable.Cast<Enum>(Enum.GetValues(typeof(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum)))
                : System.Linq.Enumerable.Cast<Enum>(Enum.GetValues(typeof(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum)));
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(options, option => new Jalvitor.Udb.Mobile.Core.Models.ModelAndHoldingsFilterOption
            {
                Text = Jalvitor.Udb.Mobile.Core.Utilities.Extensions.AttributeExtension.Description(option),
                IsSelected = Convert.ToInt32(option) == SelectedOption
            }));
        }
    }
}
