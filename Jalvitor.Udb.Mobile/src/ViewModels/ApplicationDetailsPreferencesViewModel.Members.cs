using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Newtonsoft.Json;
using ProductType = Jalvitor.Udb.Mobile.Core.Enums.Enrollments.Trading.ProductType;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The names the investment preferences step calls of the trading application's frame, over this app's services:
    /// the catalog and the saved profile of the application through the enroll service (kept in memory for the
    /// step), the three pickers' checks, the loading around a load, the next step of the workflow, the help popup.
    /// </summary>
    public sealed partial class ApplicationDetailsPreferencesViewModel
    {
        /// <summary>The step's query; the help popup gets the same values.</summary>
        public IDictionary<string, string> Parameters { get; set; } = new Dictionary<string, string>();

        /// <summary>Whether a cached entry is read again from the service (the step keeps what it read).</summary>
        private bool Refresh => false;

        private PreferencesValidations Validations { get; } = new PreferencesValidations();

        private PreferencesValidator Validator => new PreferencesValidator(this);

        private PreferencesNavigation Navigation => new PreferencesNavigation(_navigationService);

        /// <summary>Runs a load with the loading shown; a failure shows the step's error view, whose try again reruns it.</summary>
        private async Task ExecuteLoadingAction(Func<Task> action)
        {
            IsLoading = true;
            try
            {
                await action();
            }
            catch (Exception exception)
            {
                HandleException(exception, _ => _ = InitializeAsync());
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>Records the step's view (the analytics' page event).</summary>
        private void LogUserActivity() => _navigationService.SendAnalyticsEvent(PageName, PageName);

        /// <summary>Whether the signed-in session has no token any more.</summary>
        private Task<bool> TokenHasExpired() => Task.FromResult(string.IsNullOrEmpty(_preferencesService.Token));

        /// <summary>
        /// Drops what the step read before, so that the catalog and profile are read again; the saved profile read last
        /// stays, as the save updates that record.
        /// </summary>
        private Task CleanupInMemoryAndSystemDb()
        {
            UdbSdk.Clear();
            return Task.CompletedTask;
        }

        /// <summary>The three pickers' checks start unchecked.</summary>
        private Task LoadValidationGroups()
        {
            IsValidSelectedItemTimeHorizon = false;
            IsValidSelectedItemRiskTolerance = false;
            IsValidSelectedItemDividendInstructions = false;
            return Task.CompletedTask;
        }

        /// <summary>The workflow's next step.</summary>
        private Task NextStepAsync() => _navigationService.NavigateAsync(Utilities.Constants.Constant.EnrollmentWorkflowUri);

        /// <summary>How many times each picker (time horizon, risk tolerance, dividends) was found empty.</summary>
        private sealed class PreferencesValidations
        {
            public int Th { get; set; }
            public int Rt { get; set; }
            public int Div { get; set; }
        }

        /// <summary>Checks that each picker holds a choice and sets its flag (and so the next button).</summary>
        private sealed class PreferencesValidator
        {
            private readonly ApplicationDetailsPreferencesViewModel _viewModel;

            public PreferencesValidator(ApplicationDetailsPreferencesViewModel viewModel) => _viewModel = viewModel;

            public Task<bool> ApplyAsync(bool validationHandle)
            {
                _viewModel.IsValidSelectedItemTimeHorizon = _viewModel.SelectedItemTimeHorizon != null;
                _viewModel.IsValidSelectedItemRiskTolerance = _viewModel.SelectedItemRiskTolerance != null;
                _viewModel.IsValidSelectedItemDividendInstructions = _viewModel.SelectedItemDividendInstructions != null;
                if (validationHandle)
                {
                    _viewModel.Validations.Th += _viewModel.IsValidSelectedItemTimeHorizon ? 0 : 1;
                    _viewModel.Validations.Rt += _viewModel.IsValidSelectedItemRiskTolerance ? 0 : 1;
                    _viewModel.Validations.Div += _viewModel.IsValidSelectedItemDividendInstructions ? 0 : 1;
                }
                return Task.FromResult(_viewModel.ButtonNextEnabled);
            }
        }

        /// <summary>Opens a view model's page as a modal, the view model set up by the caller first.</summary>
        private sealed class PreferencesNavigation
        {
            private readonly INavigationService _navigationService;

            public PreferencesNavigation(INavigationService navigationService) => _navigationService = navigationService;

            public Task PushModalAsync<TViewModel>(Action<TViewModel> initialize)
                => _navigationService.NavigateModalAsync<TViewModel>(null, (page, viewModel) => initialize(viewModel));
        }

        /// <summary>Whether the device is online (a platform that can't tell counts as online).</summary>
        private static class InternetConnection
        {
            public static Task<bool> HasInternet() => Task.FromResult(AppContainer.Instance.Resolve<IXamarinEssentialsService>().IsConnected);
        }

        /// <summary>The app's alert.</summary>
        private static class Popup
        {
            public static Task DisplayAlert(string title, string message, string cancel)
                => AppContainer.Instance.Resolve<IDialogService>().DisplayAlert(title, message, null, cancel);
        }

        /// <summary>The alert's texts, by entry name from the text store.</summary>
        private static class AppInfoHelper
        {
            public static string DefaultAppTitleAlert => TextResources.ResourceManager.GetString(nameof(DefaultAppTitleAlert), TextResources.Culture);
            public static string DefaultNoInternetMessage => TextResources.ResourceManager.GetString(nameof(DefaultNoInternetMessage), TextResources.Culture);
        }

        private static class Language
        {
            public static string Okay => TextResources.ResourceManager.GetString(nameof(Okay), TextResources.Culture);
        }

        /// <summary>
        /// The trading application as the step reads and saves it: the application's catalog and investment profile
        /// through the enroll service, kept in memory by cache key.
        /// </summary>
        private static class UdbSdk
        {
            private static readonly Dictionary<string, object> _cache = new Dictionary<string, object>();

            public static PreferencesCacheModel ApplicationCacheModel { get; } = new PreferencesCacheModel();

            private static IEnrollApiHandler EnrollApiHandler => AppContainer.Instance.Resolve<IEnrollApiHandler>();

            private static IApplicationProperties ApplicationProperties => AppContainer.Instance.Resolve<IApplicationProperties>();

            public static void Clear()
            {
                lock (_cache)
                    foreach (var key in _cache.Keys.Where(key => key != Core.Constants.CacheKeys.TradingInvestmentProfileCatalogData).ToList())
                        _cache.Remove(key);
            }

            public static Task<object> GetCachedDataAsync(string key, bool refresh) => GetCachedObjectAsync(key, refresh);

            public static Task<object> GetCachedObjectAsync(string key, bool refresh)
            {
                lock (_cache)
                {
                    if (refresh)
                        _cache.Remove(key);
                    return Task.FromResult(_cache.TryGetValue(key, out var value) ? value : null);
                }
            }

            internal static void Keep(string key, object value)
            {
                lock (_cache)
                    _cache[key] = value;
            }

            /// <summary>The application's saved investment profile, kept with the catalog it was read with.</summary>
            public static async Task<TradingInvestmentProfile> GetInvestmentProfileAsync()
            {
                var profile = await EnrollApiHandler.GetInvestmentProfile(ApplicationProperties.ApplicationId)();
                if (profile != null)
                    Keep(Core.Constants.CacheKeys.TradingInvestmentProfileCatalogData, new InvestmentProfileResponseDataModel { InvestmentProfile = profile });
                return profile;
            }

            /// <summary>Saves the application's investment preferences.</summary>
            public static Task<TradingInvestmentProfileSaveResponse> SaveTradingInvestmentProfileAsync(TradingInvestmentProfileSave profile)
                => EnrollApiHandler.SaveInvestmentProfile(ApplicationProperties.ApplicationId, profile)();

            /// <summary>The investment profile catalog, read once a step.</summary>
            internal static async Task<InvestmentProfileCatalog> GetCatalogAsync()
            {
                if (await GetCachedObjectAsync(nameof(InvestmentProfileCatalog), false) is InvestmentProfileCatalog kept)
                    return kept;
                var catalog = (await StorageUtility.GetInvestmentProfileCatalog()).data ?? new InvestmentProfileCatalog();
                Keep(nameof(InvestmentProfileCatalog), catalog);
                return catalog;
            }

            // Each product's help texts are the catalog's: the service keeps one catalog for every trading product.
            public static Task<InvestmentProfileCatalog> GetTradingBrokerageTimeHorizonCatalog(ProductType productType) => GetCatalogAsync();
            public static Task<InvestmentProfileCatalog> GetTradingTraditionalIRATimeHorizonCatalog(ProductType productType) => GetCatalogAsync();
            public static Task<InvestmentProfileCatalog> GetTradingRothIRATimeHorizonCatalog(ProductType productType) => GetCatalogAsync();
            public static Task<InvestmentProfileCatalog> GetInvestmentTimeHorizonCatalogData() => GetCatalogAsync();
            public static Task<InvestmentProfileCatalog> GetTradingBrokerageRiskToleranceCatalog(ProductType productType) => GetCatalogAsync();
            public static Task<InvestmentProfileCatalog> GetTradingTraditionalIRARiskToleranceCatalog(ProductType productType) => GetCatalogAsync();
            public static Task<InvestmentProfileCatalog> GetTradingRothIRARiskToleranceCatalog(ProductType productType) => GetCatalogAsync();
            public static Task<InvestmentProfileCatalog> GetInvestmentRiskToleranceCatalogData() => GetCatalogAsync();
        }

        /// <summary>What the step keeps of the application: its enrollment type, the saved profile, the member.</summary>
        private sealed class PreferencesCacheModel
        {
            /// <summary>The enrollment type's differentiator (the trading product's code) and whether it is joint; nothing sets them.</summary>
            public EnrollmentTypeModel EnrollmentTypeData { get; } = new EnrollmentTypeModel();

            /// <summary>The products a differentiator's code names.</summary>
            public List<DifferentiatorModel> DifferentiatorData { get; } = Enum.GetNames(typeof(ProductType)).Select(code => new DifferentiatorModel { Code = code }).ToList();

            public TradingInvestmentProfile TradingInvestmentProfileData { get; set; } = new TradingInvestmentProfile();

            /// <summary>The signed-in member: the application's user.</summary>
            public MemberModel MemberData => new MemberModel { KeyValue = AppContainer.Instance.Resolve<IApplicationProperties>().UserApplicationId?.ToString() };

            /// <summary>The catalog's three lists of choices.</summary>
            public async Task<InvestmentProfileResponseDataModel> GetInvestmentProfileCatalogDataAsync()
            {
                var catalog = await UdbSdk.GetCatalogAsync();
                var data = new InvestmentProfileResponseDataModel
                {
                    TimeHorizonCatalog = catalog.TimeHorizons ?? new List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog>(),
                    RiskToleranceCatalog = catalog.RiskTolerances ?? new List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog>(),
                    DividendInstructionCatalog = catalog.DividendInstructions ?? new List<Jalvitor.Udb.Models.Enrollment.Catalog.SimpleCatalog>()
                };
                UdbSdk.Keep(Core.Constants.CacheKeys.InvestmentProfileCatalogData, data);
                return data;
            }
        }

        private sealed class EnrollmentTypeModel
        {
            public DifferentiatorModel InvestigateEnrollmentTypeDifferentiator { get; set; } = new DifferentiatorModel();
            public bool IsJointEnrollment { get; set; }
        }

        private sealed class DifferentiatorModel
        {
            public string Code { get; set; }
        }

        private sealed class MemberModel
        {
            public string KeyValue { get; set; }
        }
    }

    /// <summary>
    /// A value that is not text goes into a step's query as JSON (the help popup's titles).
    /// </summary>
    internal static class ApplicationDetailsQueryExtensions
    {
        public static bool TryAdd(this IDictionary<string, string> parameters, string key, object value)
        {
            if (parameters.ContainsKey(key))
                return false;
            parameters.Add(key, value as string ?? JsonConvert.SerializeObject(value));
            return true;
        }
    }
}
