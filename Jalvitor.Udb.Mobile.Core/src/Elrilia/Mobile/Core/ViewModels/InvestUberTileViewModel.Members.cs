using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.Core.ViewModels
{
    /// <summary>
    /// The invest tile's frame: its services from the app's container, its load (the user's invest
    /// accounts through the verticals helper, then their past performance through the invest
    /// handler), the rows an application in flight gives, the chart's points, and the codes, keys and
    /// texts the tile compares and shows.
    /// </summary>
    public sealed partial class InvestUberTileViewModel
    {
        private readonly IVerticalsHelpers _verticalsHelpers;
        private bool _isInDesignMode;
        private bool _isDataAvailable;
        private bool _allTimeRangeTasksCompleted;

        public InvestUberTileViewModel() : base()
        {
            var container = AppContainer.Instance;
            container.TryResolve(out _resourceManager);
            container.TryResolve(out _investApiHandler);
            container.TryResolve(out _navigationService);
            container.TryResolve(out _mainThreadService);
            container.TryResolve(out _colorSelectorHelper);
            container.TryResolve(out _localCacheHelper);
            container.TryResolve(out _errorService);
            container.TryResolve(out _dialogService);
            container.TryResolve(out _errorNotificationManager);
            container.TryResolve(out _chatWithEvoHelper);
            container.TryResolve(out _preferencesService);
            container.TryResolve(out _commandManager);
            container.TryResolve(out _yourApplicationApiHandler);
            container.TryResolve(out _localStorageKeyHandler);
            container.TryResolve(out _homeUberTileAlerts);
            container.TryResolve(out _configurationApiHandler);
            container.TryResolve(out _iconHelper);
            container.TryResolve(out _riaOrganizationHelper);
            container.TryResolve(out _enrollmentInfoHelper);
            container.TryResolve(out _verticalsHelpers);
        }

        public bool IsInDesignMode { get => _isInDesignMode; set => SetProperty(ref _isInDesignMode, value); }

        /// <summary>Whether the chart's points are loading, whether the totals are shown, and whether the periods' points are in.</summary>
        public bool IsLoadingChart { get => _isLoadingChart; set { _isLoadingChart = value; OnPropertyChanged(); } }
        public bool IsDataAvailable { get => _isDataAvailable; set => SetProperty(ref _isDataAvailable, value); }
        public bool AllTimeRangeTasksCompleted { get => _allTimeRangeTasksCompleted; set => SetProperty(ref _allTimeRangeTasksCompleted, value); }

        private INavigationService NavigationService => _navigationService;

        /// <summary>
        /// The tile's load: the user's invest accounts (the verticals helper's, as the Invest tab reads
        /// them) and their past performance make the tile's answer; the rows, the totals and the chart
        /// are built from it. A failure shows the tile with its totals at zero.
        /// </summary>
        private async Task Refresh(object sender, CancellationToken cancellationToken)
        {
            try
            {
                var accounts = await _verticalsHelpers.GetDataAsync<Jalvitor.Udb.Mobile.Core.Models.Cache.InvestAccountResponseDataModel, InvestAccountResponse>(false);
                var response = new InvestUberTileResponse { InvestmentAccountResponse = accounts?.Model ?? new InvestAccountResponse() };
                response.PastPerformanceResponses = await _investApiHandler.GetPastPerformanceForAccountsAsync(new Jalvitor.Udb.Mobile.Core.Models.ManagedPortfolio.PastPerformanceForAccountsParameters
                {
                    AccountRequestList = response.SelfDirectedAccounts.Cast<VerticalAccount>().Concat(response.ManagedPortfolios).Select(account => new PerformanceAccountRequest { AccountNumber = account.AccountNumber }).ToList(),
                    TimeRangeFilters = TimeRangeFilters.AllTime,
                    CancellationToken = cancellationToken
                });
                InvestUberTileResponse = response;
                DisplayInvestUberTile = true;
                SetUberTilesProperties();
                LoadCharData(response.PastPerformanceResponses);
            }
            catch (Exception exception)
            {
                LoggingService.TrackError(exception);
                OnAPIErrorReceived(exception);
            }
        }

        /// <summary>The tile switched off (the invest pilot not enabled): shown or not as given, with nothing loading.</summary>
        private void SetDisabledUberTile(bool displayInvestUberTile)
        {
            DisplayInvestUberTile = displayInvestUberTile;
            IsLoadingChart = false;
        }

        /// <summary>
        /// The row of an application in flight: its product's kind as the title, the product's
        /// minimum, whether its account is ready and its notice seen, the application behind it, and
        /// one aggregation (the account it opens, filled by the caller).
        /// </summary>
        private UberTileItemObservableModel InitializeVerticalTileProperties(AllApplicationsResponse application, bool active, bool isNotifViewed)
        {
            var isManagedPortfolio = application.PlatformOrigin == ApplicationPlatformTypeText.PortfolioManaged;
            var title = isManagedPortfolio ? InvestAccountText.ManagedPortfolio : AppTextResources.Invest_IA_SDT_PORTFOLIOS;
            return new UberTileItemObservableModel(initializeChildren: true)
            {
                HeaderTitle = title,
                MinimumAmount = isManagedPortfolio ? InvestResources.ManagedPortfolioMinimumBalance : "No Minimum",
                ParentCommand = GoToAccountDetailsCommand,
                IsActive = active,
                IsNotificationViewed = isNotifViewed,
                Application = application,
                HomeUberTileAlertsModel = new Jalvitor.Udb.Mobile.Core.Models.HomeUberTileAlert { AllApplications = application },
                AccountAggregation =
                {
                    new AccountAggregation
                    {
                        AccountNickName = title,
                        AccountNumber = application.Products?.FirstOrDefault()?.AccountNumber,
                        ParentCommand = GoToAccountDetailsCommand,
                        Application = application
                    }
                }
            };
        }

        /// <summary>An application's flow continued: the user's applications, where it is taken up again.</summary>
        private Task NavigateToApplicationFlow(AllApplicationsResponse application)
            => NavigationService.NavigateToAsync<Jalvitor.Udb.Mobile.ViewModels.YourApplications.YourApplicationLandingViewModel>();

        /// <summary>The chart's points of the period picked: the portfolio's value over time, as the past performance gives it.</summary>
        private void LoadChartItemForTimeRangeSelected()
        {
            var points = InvestUberTileResponse?.PastPerformanceResponses?.ValueSummary;
            if (points == null || points.Count == 0)
                return;
            ChartItems = new ObservableCollection<DataItem>(points.Select(point => new DataItem { Date = point.Date, Value = point.Value }));
        }

        /// <summary>The environments the agreements' key differs by, and the one the app runs against.</summary>
        private enum Environment
        {
            TEST,
            PROD
        }

        private static class ConfigurationClient
        {
            public static Environment ENVIRONMENT
                => Jalvitor.Udb.Mobile.Core.Utilities.Constants.EnvironmentConstants.Environment is Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Environments.Production or Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Environments.ProductionCloud
                    ? Environment.PROD : Environment.TEST;
        }

        /// <summary>The app's own build, which a feature flag may list among its allowed values.</summary>
        private static class AppResourceContext
        {
            public static string AppBuild => typeof(InvestUberTileViewModel).Assembly.GetName().Version?.ToString();
        }

        /// <summary>
        /// The tile's modes, kept in the preferences: the invest pilot (on unless turned off), the
        /// static mode (the tile shown from an answer of its own, off unless turned on), and the
        /// designer.
        /// </summary>
        private sealed class House
        {
            public static House Instance { get; } = new House();

            public bool IsDesignMode => Xamarin.Forms.DesignMode.IsDesignModeEnabled;
            public bool IsPilotEnabled => Jalvitor.Udb.Mobile.Core.Services.General.Preferences.Get("InvestPilotEnabled", true);
            public bool IsStatic => Jalvitor.Udb.Mobile.Core.Services.General.Preferences.Get("InvestStaticMode", false);
        }

        /// <summary>The answer the static mode shows: no invest accounts.</summary>
        private static class ObjectsMocked
        {
            public static InvestUberTileResponse InvestUberTileResponse() => new InvestUberTileResponse { InvestmentAccountResponse = new InvestAccountResponse() };
        }

        /// <summary>The tile's commands, each running its action (and checking it where a check is given).</summary>
        private static class CommandManager
        {
            public static ICommand CreateCommand(Action<object> execute, Func<object, bool> canExecute = null)
                => canExecute == null ? new Command(execute) : new Command(execute, canExecute);
        }

        /// <summary>A navigation's parameter: a name and its value.</summary>
        private sealed class NavParam : Dictionary<string, object>
        {
            public NavParam(string name, object value) => Add(name, value);
        }

        /// <summary>What the tile fails at is tracked through the app's error service.</summary>
        private static class LoggingService
        {
            public static void TrackError(Exception exception)
                => AppContainer.Instance.Resolve<IErrorService>().TrackError(exception);
        }

        /// <summary>The advisors' groups of the tile, the RIA firm kept, and the periods' points.</summary>
        private static class GroupVariantListItemHandler
        {
            /// <summary>One group an advisor (an RIA of the user's), listing the tile's rows.</summary>
            public static void LoadGroupVariantListModel(InvestUberTileResponse response, InvestUberTileViewModel viewModel)
            {
                viewModel.GroupVariantListItems.Clear();
                foreach (var ria in response?.InvestmentAccountResponse?.Rias ?? Enumerable.Empty<Jalvitor.Udb.Models.IXDEZO.Ria>())
                {
                    viewModel.GroupVariantListItems.Add(new GroupVariantListItem
                    {
                        Advisor = ria.Name,
                        NormalAccounts = new ObservableRangeCollection<UberTileItemObservableModel>(viewModel.UberTileItems),
                        ShowSingleList = true
                    });
                }
            }

            /// <summary>The RIA firm of the user kept on the device, for the symbols its list reads.</summary>
            public static void LoadRiaSymbolListComponent(InvestUberTileViewModel viewModel, InvestUberTileResponse response, ILocalStorageKeyHandler localStorageKeyHandler, IDialogService dialogService)
                => localStorageKeyHandler.StoreSearchableContent(response.RiaFirmId, nameof(InvestUberTileResponse.RiaFirmId));

            /// <summary>
            /// The period picked, kept in the cache as the tile's period; the period answered is the
            /// one kept (the one picked).
            /// </summary>
            public static async Task<TimeRangeFilters> GetAccountInformationForSelectedTimeRange(InvestUberTileResponse response, ILocalCacheHelper localCacheHelper, ObservableRangeCollection<UberTileItemObservableModel> uberTileItems, TimeRangeFilters timeRange)
            {
                await localCacheHelper.SetCache(timeRange);
                return await localCacheHelper.GetCache<TimeRangeFilters>(null);
            }
        }

        /// <summary>The keys the invest pilots' daily prices are kept under.</summary>
        private static class SD2ProductNickname
        {
            public const string InvestSDTPilotKey = nameof(InvestSDTPilotKey);
            public const string InvestMPPilotKey = nameof(InvestMPPilotKey);
            public const string InvestIXDEZOPilotKey = nameof(InvestIXDEZOPilotKey);
        }

        /// <summary>The products' attribute codes (as the accounts and applications carry them, lower case) and their names.</summary>
        private static class AttributeForPortfolioManaged
        {
            public const string AttributeCode = "pm";
            public const string AttributeCodeText = "PortfolioManaged";
        }

        private static class AttributeForSelfDirected
        {
            public const string AttributeCode = "sd";
            public const string AttributeCodeText = "SelfDirected";
        }

        /// <summary>The platform an application comes from.</summary>
        private static class ApplicationPlatformTypeText
        {
            public const string PortfolioManaged = AttributeForPortfolioManaged.AttributeCodeText;
            public const string SelfDirected = AttributeForSelfDirected.AttributeCodeText;
        }

        /// <summary>The invest enrolment's product codes and the status of an application to resume.</summary>
        private static class InvestEnrollmentCodes
        {
            public const string ManagedPortfolioProductCode = AttributeForPortfolioManaged.AttributeCode;
            public const string SelfDirectedProductCode = AttributeForSelfDirected.AttributeCode;
            public const string JalvitorAdvisoredAccount = "advisored";
            public const string ToResumeApplicationCode = "ToResume";
        }

        private static class ActivationFeeStatusText
        {
            public const string PendingPayment = nameof(PendingPayment);
        }

        private static class InvestAccountText
        {
            public const string ManagedPortfolio = "Managed Portfolio";
        }

        private static class ProductAccountPriviledgeType
        {
            public const string ReadOnly = nameof(ReadOnly);
        }

        private static class FeatureFlagsActive
        {
            public const string ENABLE_RIA_CLEARING = nameof(ENABLE_RIA_CLEARING);
        }

        /// <summary>The cached investment agreements' keys, in test and elsewhere.</summary>
        private static class InvestKeyConstants
        {
            public const string TestInvAgreementReviews = nameof(TestInvAgreementReviews);
            public const string InvAgreementReviews = nameof(InvAgreementReviews);
        }

        /// <summary>The tile's texts, read by entry name from AppTextResources.resx.</summary>
        private static class AppTextResources
        {
            private static readonly System.Resources.ResourceManager ResourceManager = new System.Resources.ResourceManager("Jalvitor.Udb.Mobile.Resources.AppTextResources", typeof(AppTextResources).Assembly);

            public static string Invest_IA_SDT_PORTFOLIOS => ResourceManager.GetString(nameof(Invest_IA_SDT_PORTFOLIOS));
            /// <summary>A format text: read as an empty text where the store holds none, as the app's other format texts.</summary>
            public static string Time_Machine_Accounts_Day_Change_Text_01 => ResourceManager.GetString(nameof(Time_Machine_Accounts_Day_Change_Text_01)) ?? string.Empty;
            public static string MP_Welcome_Modal_Title => ResourceManager.GetString(nameof(MP_Welcome_Modal_Title));
            public static string MP_Welcome_Modal_SubTitle => ResourceManager.GetString(nameof(MP_Welcome_Modal_SubTitle));
            public static string SD_Welcome_Modal_Title => ResourceManager.GetString(nameof(SD_Welcome_Modal_Title));
            public static string SD_Welcome_Modal_SubTitle => ResourceManager.GetString(nameof(SD_Welcome_Modal_SubTitle));
        }

        /// <summary>The invest texts, read by entry name from InvestResources.resx.</summary>
        private static class InvestResources
        {
            private static readonly System.Resources.ResourceManager ResourceManager = new System.Resources.ResourceManager("Jalvitor.Udb.Mobile.Resources.InvestResources", typeof(InvestResources).Assembly);

            public static string ManagedPortfolioMinimumBalance => ResourceManager.GetString(nameof(ManagedPortfolioMinimumBalance));
        }
    }

    /// <summary>
    /// A task read as a query (from ... in task select ...): the value it gives, once it has given it.
    /// </summary>
    internal static class TaskQueryExtensions
    {
        public static async Task<TResult> Select<T, TResult>(this Task<T> task, Func<T, TResult> selector)
            => selector(await task.ConfigureAwait(false));

        public static async Task<TResult> SelectMany<T, TNext, TResult>(this Task<T> task, Func<T, Task<TNext>> next, Func<T, TNext, TResult> selector)
        {
            var value = await task.ConfigureAwait(false);
            return selector(value, await next(value).ConfigureAwait(false));
        }
    }

    /// <summary>Two texts compared whatever their case (no text equals a missing one).</summary>
    internal static class CaseInsensitiveTextExtensions
    {
        public static bool IsCaseInsensitiveEqualTo(this string value, string other)
            => value != null && string.Equals(value, other, StringComparison.OrdinalIgnoreCase);
    }
}
