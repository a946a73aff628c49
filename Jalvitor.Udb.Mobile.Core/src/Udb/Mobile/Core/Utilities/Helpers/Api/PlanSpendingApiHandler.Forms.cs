using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The spending handler's services: the plan handler's, and the customer's enrolments.
    /// </summary>
    public sealed partial class PlanSpendingApiHandler
    {
        private readonly IApplicationAnalyticHelper _applicationAnalyticHelper;

        public PlanSpendingApiHandler(IErrorService errorService, IAnalyticService analyticService, IUdbAccountService udbAccountService, IUdbAccountAggregationService udbAccountAggregationService, IPreferencesService preferencesService, Interfaces.DataService.IRefreshTokenHelper refreshTokenHelper, IUdbPfmService udbPfmService, IConfigurationApiHandler configurationApiHandler, ILocalStorageKeyHandler localStorageKeyHandler, ILocalStorageManager localStorageManager, ICommandManager commandManager, ICacheService cacheService, IApplicationAnalyticHelper applicationAnalyticHelper)
            : base(errorService, analyticService, udbAccountService, udbAccountAggregationService, preferencesService, refreshTokenHelper, udbPfmService, configurationApiHandler, localStorageKeyHandler, localStorageManager, commandManager, cacheService)
        {
            _analyticService = analyticService;
            _udbPfmService = udbPfmService;
            _udbAccountService = udbAccountService;
            _applicationAnalyticHelper = applicationAnalyticHelper;
        }

        /// <summary>
        /// The names of the indulgence spending categories, left out of the spending of a customer not
        /// enrolled in indulgence tracking.
        /// </summary>
        private static class Constants
        {
            public const string IndulgenceSpendCategoryText = "Indulgence";
            public const string IndulgenceSpendCategoryText1 = "Treats";
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The customer's enrolments in the app's optional features, one a utility type.
    /// </summary>
    public interface IApplicationAnalyticHelper
    {
        bool IsEnrolled<TUtility>();
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The enrolments kept on the device, each under its utility's name.
    /// </summary>
    public sealed class ApplicationAnalyticHelper : Interfaces.Helpers.IApplicationAnalyticHelper
    {
        private readonly Interfaces.Helpers.ILocalStorageManager _localStorageManager;

        public ApplicationAnalyticHelper(Interfaces.Helpers.ILocalStorageManager localStorageManager) => _localStorageManager = localStorageManager;

        public bool IsEnrolled<TUtility>() => _localStorageManager.GetPreference(typeof(TUtility).Name, false);
    }

    /// <summary>The indulgence spending tracking a customer may enrol in.</summary>
    public sealed class IndulgenceEnrollmentUtility
    {
    }
}

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    using System;
    using System.Globalization;

    public static class PlanSpendingExtensions
    {
        /// <summary>The amount as currency (its size alone when absolute).</summary>
        public static string ParseToReadableCurrency(this decimal amount, bool absolute) => (absolute ? Math.Abs(amount) : amount).ToString("C2", CultureInfo.CurrentCulture);

        public static decimal ConvertStringCurrencyToDecimal(this string amount) => decimal.Parse(amount, NumberStyles.Currency, CultureInfo.CurrentCulture);

        public static DateTime GetFirstDayOfCurrentMonth(this DateTime date) => new DateTime(date.Year, date.Month, 1);

        public static DateTime GetLastDayOfCurrentMonth(this DateTime date) => new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 23, 59, 59);
    }
}
