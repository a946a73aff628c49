/*
 * Sorts holdings or models by the option the user chose and trims them to a short list for a
 * collapsed tile. It also builds the list of options for the sort picker. SelectedOption is one
 * plain number shared by both sort methods, and each casts it to its own enum, so the same number
 * means a different sort depending on which list is being sorted. RiaType decides which enum
 * GetFilterOptions lists. A number that matches no named option falls back to the largest
 * portfolio share first.
 */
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

        /// <summary>How many holdings or models a collapsed tile shows.</summary>
        public const int LimitedItemsCount = 5;

        /// <summary>
        /// Take returns at most five items, in input order, and fewer when the input is shorter;
        /// empty input gives an empty result. It is lazy, so the source is read only when the
        /// result is enumerated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Holdings> LimitedHoldingsFilter(System.Collections.Generic.IEnumerable<Holdings> holdings)
            => System.Linq.Enumerable.Take(holdings, LimitedItemsCount);

        /// <summary>The holdings in the sort chosen (HoldingFilterOptionsEnum), the first of them.</summary>
        public System.Collections.Generic.IEnumerable<Holdings> LimitedHoldingSortedFilter(System.Collections.Generic.IEnumerable<Holdings> holdings)
        {
            // Casting an int to the enum never fails; an unmatched number goes to the default arm.
            // OrderBy is stable, so equal keys keep their input order. Symbols are compared
            // ordinally ignoring case, so "aapl" and "AAPL" tie.
            var sorted = (Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum)SelectedOption switch
            {
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum.PortfolioHoldingLowToHigh => System.Linq.Enumerable.OrderBy(holdings, h => h.PortfolioPercent),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum.PriceHighToLow => System.Linq.Enumerable.OrderByDescending(holdings, h => h.Price),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum.PriceLowToHigh => System.Linq.Enumerable.OrderBy(holdings, h => h.Price),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum.ChangeHighToLow => System.Linq.Enumerable.OrderByDescending(holdings, h => h.AllTimeChangePercent),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum.ChangeLowToHigh => System.Linq.Enumerable.OrderBy(holdings, h => h.AllTimeChangePercent),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum.SymbolAZ => System.Linq.Enumerable.OrderBy(holdings, h => h.Symbol, StringComparer.OrdinalIgnoreCase),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum.SymbolZA => System.Linq.Enumerable.OrderByDescending(holdings, h => h.Symbol, StringComparer.OrdinalIgnoreCase),
                _ => System.Linq.Enumerable.OrderByDescending(holdings, h => h.PortfolioPercent),
            };
            // The whole list is sorted before trimming, so this gives the top five of all
            // holdings, not the first five sorted. The sort itself runs only when the result is
            // enumerated.
            return LimitedHoldingsFilter(sorted);
        }

        /// <summary>
        /// Same trimming as for holdings: at most five models, lazily and in input order.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models> LimitedAggregatePercentaFilter(System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models> models)
            => System.Linq.Enumerable.Take(models, LimitedItemsCount);

        /// <summary>The models in the sort chosen (ModelFilterOptionsEnum), the first of them.</summary>
        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models> LimitedAggregatePercentaSortedFilter(System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Models> models)
        {
            // The same SelectedOption number is read here as a ModelFilterOptionsEnum value. The
            // name sorts use Description, and the default again puts the largest portfolio share
            // first.
            var sorted = (Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum)SelectedOption switch
            {
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum.PortfolioModelLowToHigh => System.Linq.Enumerable.OrderBy(models, m => m.PortfolioPercent),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum.AllTimeHighToLow => System.Linq.Enumerable.OrderByDescending(models, m => m.AllTimeChangePercent),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum.AllTimeLowToHigh => System.Linq.Enumerable.OrderBy(models, m => m.AllTimeChangePercent),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum.TodayHighToLow => System.Linq.Enumerable.OrderByDescending(models, m => m.PastDayChangePercent),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum.TodayLowToHigh => System.Linq.Enumerable.OrderBy(models, m => m.PastDayChangePercent),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum.NameAZ => System.Linq.Enumerable.OrderBy(models, m => m.Description, StringComparer.OrdinalIgnoreCase),
                Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum.NameZA => System.Linq.Enumerable.OrderByDescending(models, m => m.Description, StringComparer.OrdinalIgnoreCase),
                _ => System.Linq.Enumerable.OrderByDescending(models, m => m.PortfolioPercent),
            };
            // The sort comes first and then the trim, so the result is the top five of all models
            // by the chosen order.
            return LimitedAggregatePercentaFilter(sorted);
        }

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
            // Holdings selects the holding options; any other RiaType selects the model options.
            // Enum.GetValues returns the values in order of their underlying numbers, which sets
            // the order of the list.
            var options = RiaType == Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RiaEnum.Holdings
                ? System.Linq.Enumerable.Cast<Enum>(Enum.GetValues(typeof(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.HoldingFilterOptionsEnum)))
                : System.Linq.Enumerable.Cast<Enum>(Enum.GetValues(typeof(Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.RIA.ModelFilterOptionsEnum)));
            // An option is marked only when its number equals SelectedOption. A number that no
            // option has marks none, while the sort methods still apply their default order for
            // it.
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(options, option => new Jalvitor.Udb.Mobile.Core.Models.ModelAndHoldingsFilterOption
            {
                Text = Jalvitor.Udb.Mobile.Core.Utilities.Extensions.AttributeExtension.Description(option),
                IsSelected = Convert.ToInt32(option) == SelectedOption
            }));
        }
    }
}
