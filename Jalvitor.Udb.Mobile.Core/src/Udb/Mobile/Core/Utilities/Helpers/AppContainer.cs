/*
 * Builds and holds the app's dependency-injection container on DryIoc. Create constructs an
 * AppContainer, whose constructor puts a new Container into a static field. It then runs
 * RegisterDependencies to fill that container and only afterwards publishes the object through
 * Instance. All state lives in static fields, so every AppContainer, and every factory lambda
 * below that calls _container, reads whichever container the latest Create installed.
 * RegisterSingleton entries build one instance on first resolve and keep it, Register entries
 * build a new one on each resolve, and the delegate forms run a hand-written constructor call. No
 * service is constructed while registering, so the order of the registration lines matters only in
 * that everything a service needs must be registered before that service is first resolved.
 */
using System;
using System.Linq.Expressions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Services.General;
using DryIoc;
using Jalvitor.Financial.Portal.Api.Infrastructure.Services;
using Microsoft.Extensions.Logging;
namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Wrapper over a static DryIoc IContainer shared by every instance; the private constructor
    /// means no code outside this class can create one.
    /// </summary>
    public sealed class AppContainer : IAppContainer
    {
        /// <summary>
        /// Static, so it is shared by every instance and by the factory lambdas in
        /// RegisterDependencies. It is null until the first AppContainer is constructed, so a
        /// Resolve or a registration made before Create has nothing to work on and fails.
        /// </summary>
        static IContainer _container;

        /// <summary>The plan filters the app keeps while it runs.</summary>
        public static Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.FilterManager FilterManager { get; } = new Jalvitor.Udb.Mobile.Core.Models.Plan.Spending.FilterManager();
        /// <summary>
        /// Holds whatever Create or a caller last assigned. It is null until then, and it is left
        /// unchanged when a Create fails partway through RegisterDependencies.
        /// </summary>
        static IAppContainer _instance;

        /// <summary>
        /// Write-only: callers can assign the shared instance but never read it back through this
        /// property.
        /// </summary>
        public static IAppContainer Instance
        {
            // Returns the stored instance, or null if neither Create nor a caller has assigned one
            // yet.
            get => _instance;
            // Any caller can store an object here without going through Create, so an assigned
            // IAppContainer need not have had RegisterDependencies run on it.
            set => _instance = value;
        }

        /// <summary>
        /// Private, so Create is the only way to build one. Each construction replaces the static
        /// container for every existing instance as well.
        /// </summary>
        AppContainer()
        {
            // Overwrites the shared field, so every registration and cached singleton of an
            // earlier container becomes unreachable, even through an older AppContainer, because
            // all instances read this one field. For example, a singleton resolved after a first
            // Create is not the object returned after a second Create; the second container builds
            // its own on its first resolve.
            _container = new Container();
        }

        /// <summary>
        /// The start's way to the container: makes a new one, with the app's services registered,
        /// and keeps it as the shared instance.
        /// </summary>
        public static IAppContainer Create()
        {
            // From here until RegisterDependencies returns, the static container is new and only
            // partly filled, and a Resolve from any instance during that window sees only the
            // registrations made so far.
            var appContainer = new AppContainer();
            // If any registration throws, Create stops here. Instance keeps its earlier value,
            // while the static field already points at the new, partly filled container, so the
            // old instance now resolves from that partial container too.
            appContainer.RegisterDependencies();
            // Published only after every registration has run, so code that reads Instance after
            // Create returns gets a filled container.
            Instance = appContainer;
            // The returned object and the stored Instance are the same reference, so a caller may
            // use either.
            return appContainer;
        }

        /// <summary>
        /// Registers the core services, one instance each for the life of the app.
        /// </summary>
        public void RegisterDependencies()
        {
            // RegisterSingleton lines give one shared instance per container, built on its first
            // resolve and then returned to every consumer. Register lines give a new instance on
            // each resolve, so no state carries over from one resolve to the next.
            RegisterSingleton<IMainThreadService, MainThreadService>();
            // Being a singleton, this PreferencesService is the instance that the
            // TransferDetailsViewModel delegate and the IRefreshTokenService factory further down
            // receive, the same as every other consumer.
            RegisterSingleton<IPreferencesService, PreferencesService>();
            RegisterSingleton<IErrorNotificationManager, ErrorNotificationManager>();
            // The IRefreshTokenService factory below resolves IErrorService from the static
            // container on its first run and so gets this same singleton.
            RegisterSingleton<IErrorService, ErrorService>();
            RegisterSingleton<INightlyMaintenanceService, NightlyMaintenanceService>();
            // Only the closed type ILogger<LoggingService> is mapped. A constructor asking for
            // ILogger of any other type finds no registration from this line and fails to resolve.
            RegisterSingleton<ILogger<LoggingService>, LoggerHelper>();
            RegisterSingleton<ILocalStorageKeyHandler, LocalStorageKeyHandler>();
            RegisterSingleton<IListAlertBannerHelper, ListAlertBannerHelper>();
            RegisterSingleton<IAccountDetailsServiceApiHandler, Api.RIA.AccountDetailsServiceApiHandler>();
            RegisterSingleton<IAuthorizationsServiceApiHandler, Api.RIA.AuthorizationsServiceApiHandler>();
            RegisterSingleton<IAvailableCashServiceApiHandler, Api.RIA.AvailableCashServiceApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IBalanceServiceApiHandler, Api.RIA.BalanceServiceApiHandler>();
            RegisterSingleton<IHoldingServiceApiHandler, Api.RIA.HoldingServiceApiHandler>();
            // HoldingServiceApiHandler is registered under two interfaces. DryIoc keeps a
            // singleton per registration, so IHoldingServiceApiHandler and
            // IModelAndHoldingsServiceApiHandler each get their own instance rather than one
            // shared object.
            RegisterSingleton<Interfaces.Helpers.IModelAndHoldingsServiceApiHandler, Api.RIA.HoldingServiceApiHandler>();
            // A concrete type registered as itself with no reuse, which DryIoc treats as
            // transient. Each resolve of PeopleTabViewModel builds a new one whose constructor
            // parameters come from the other registrations in this method.
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.PeopleTabViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.RIAAuthorizationsViewModel>();
            RegisterSingleton<IPeopleServiceApiHandler, Api.RIA.PeopleServiceApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IContactInfoApiHandler, Elrilia.Mobile.Core.Utilities.Helpers.Api.ContactInfoApiHandler>();
            RegisterSingleton<ILocalStorageManager, LocalStorageManager>();
            RegisterSingleton<ICommandQueue, Elrilia.Mobile.Core.Utilities.Helpers.CommandQueue>();
            RegisterSingleton<ICommandManager, Elrilia.Mobile.Core.Utilities.Helpers.CommandManager>();
            RegisterSingleton<IJalvitorEliteHelper, Elrilia.Mobile.Core.Utilities.Helpers.JalvitorEliteHelper>();
            RegisterSingleton<IFastLinkNavigationService, FastLinkNavigationService>();
            RegisterSingleton<IFilesHandler, FilesHandler>();
            RegisterSingleton<IPlanAccountTileHelper, PlanAccountTileHelper>();
            RegisterSingleton<IVoiceIdIntegrationHelper, VoiceIdIntegrationHelper>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollApplicantApiHandler, Api.EnrollApplicantApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollApplicantDetailsApiHandler, Api.EnrollApplicantDetailsApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollmentDisclosureFilesApiHandler, Api.EnrollmentDisclosureFilesApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ISecurityServiceApiHandler, Api.SecurityServiceApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ISecurityQuestionsApiHandler, Api.SecurityQuestionsApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IContactsServiceApiHandler, Elrilia.Mobile.Core.Utilities.Helpers.Api.ContactsServiceApiHandler>();
            Register<ILayoutManagerDetailsMaster, LayoutManagerDetailsMaster>();
            RegisterSingleton<IImageSourceHelper, ImageSourceHelper>();
            RegisterSingleton<IXamarinFormsDevice, FormsDeviceWrapper>();
            RegisterSingleton<IAnalyticService, AnalyticService>();
            RegisterSingleton<IBrowserStackService, BrowserStackService>();
            RegisterSingleton<IXamarinEssentialsService, XamarinEssentialsService>();
            RegisterSingleton<ITaskService, TaskService>();
            RegisterSingleton<ITextLocalizationService, TextLocalizationService>();
            RegisterSingleton<IDefaultStateService, DefaultStateService>();
            RegisterSingleton<INotifyToUpdateService, NotifyToUpdateService>();
            RegisterSingleton<IUtmCodeService, UtmCodeService>();
            RegisterSingleton<IVersionService, VersionService>();
            RegisterSingleton<ICacheService, CacheService>();
            RegisterSingleton<IPrisatixImplementationService, Jalvitor.Udb.Mobile.Services.General.PrisatixImplementationService>();
            RegisterSingleton<IBrowserURLHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.BrowserURLHelper>();
            RegisterSingleton<IFingerPrintIntegrationHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.FingerPrintIntegrationHelper>();
            RegisterSingleton<IRegexValidationHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.RegexValidationHelper>();
            RegisterSingleton<ICheckAccountsHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.CheckAccountsHelper>();
            RegisterSingleton<ISessionSettings, Jalvitor.Udb.Mobile.Services.General.SessionSettings>();
            RegisterSingleton<ISessionManagerService, Jalvitor.Udb.Mobile.Session.SessionManagerService>();
            RegisterSingleton<Jalvitor.Udb.Mobile.UdbMonitoring.IMonitoringCaseService, Jalvitor.Udb.Mobile.UdbMonitoring.MonitoringCaseService>();
            RegisterSingleton<Jalvitor.FinancialPortal.Client.Services.IAuthService, Jalvitor.FinancialPortal.Client.Services.Implementation.AuthService>();
            RegisterSingleton<IJalvitorInteractionHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.JalvitorInteractionHelper>();
            RegisterSingleton<IDependencyService, Jalvitor.Udb.Mobile.Services.General.DependencyServiceImplementation>();
            RegisterSingleton<IDeviceInformationService, Jalvitor.Udb.Mobile.Services.General.DeviceInformationService>();
            // From here the registrations often come in pairs: a Jalvitor.Udb.Client.Services
            // interface bound to the class of the same name in its Implementation namespace, and
            // an API handler interface bound to a class in the Api namespace. Both halves are
            // singletons, so a handler and its service each exist once per container.
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbBrandPropertyService, Jalvitor.Udb.Client.Services.Implementation.UdbBrandPropertyService>();
            RegisterSingleton<Interfaces.Helpers.Api.IBrandPropertyApiHandler, Api.BrandPropertyApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbAlertsService, Jalvitor.Udb.Client.Services.Implementation.UdbAlertsService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbMessageCenterService, Jalvitor.Udb.Client.Services.Implementation.UdbMessageCenterService>();
            RegisterSingleton<Interfaces.Helpers.Api.IMessageCenterApiHandler, Api.MessageCenterApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IManageAlertsBaseApiHandler, Api.ManageAlertsBaseApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ICheckClearedHandler, Api.CheckClearedApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ILowBalanceApiHandler, Api.LowBalanceApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ILargeDepositApiHandler, Api.LargeDepositApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ILargeWithdrawalApiHandler, Api.LargeWithdrawalApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ILoanPaymentDueApiHandler, Api.LoanPaymentDueApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ILoanPaymentOverDueApiHandler, Api.LoanPaymentOverDueApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IHighBalanceApiHandler, Api.HighBalanceApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbDeliveryMethodService, Jalvitor.Udb.Client.Services.Implementation.UdbDeliveryMethodService>();
            RegisterSingleton<Interfaces.Helpers.Api.IManageAlertsHandler, Api.ManageAlertsHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IBalanceSnapshotHandler, Api.BalanceSnapshotHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ICDMaturityApiHandler, Api.CDMaturityApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IAddAlertApiHandler, Api.AddAlertApiHandler>();
            // The popup navigation object comes from the Rg.Plugins.Popup library's own static
            // Instance. The lambda is compiled now but runs on the first resolve, after which the
            // container keeps handing out that same object.
            RegisterSingleton<Rg.Plugins.Popup.Contracts.IPopupNavigation>(() => Rg.Plugins.Popup.Services.PopupNavigation.Instance);
            // Every view model that takes INavigationService, including the
            // TransferDetailsViewModel built by its delegate further down, receives this one
            // NavigationService.
            RegisterSingleton<INavigationService, Jalvitor.Udb.Mobile.Services.General.NavigationService>();
            RegisterSingleton<ILoadingService, Jalvitor.Udb.Mobile.Services.General.LoadingService>();
            RegisterSingleton<IProgressDialogService, Jalvitor.Udb.Mobile.Services.General.ProgressDialogService>();
            RegisterSingleton<IAppResourceService, Jalvitor.Udb.Mobile.Services.General.AppResourceService>();
            // AppResourceService is registered under two interfaces. Each registration is its own
            // singleton, so IAppResourceService and IAppResourcesService resolve to two separate
            // AppResourceService objects.
            RegisterSingleton<IAppResourcesService, Jalvitor.Udb.Mobile.Services.General.AppResourceService>();
            RegisterSingleton<IResourceManager, ResourceManager>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbMaintenanceMode, Jalvitor.Udb.Client.Services.Implementation.UdbMaintenanceMode>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbConfigurationService, Jalvitor.Udb.Client.Services.Implementation.UdbConfigurationService>();
            // The factory calls the parameterless constructor itself, which skips DryIoc's
            // constructor selection and parameter injection. The result is built once, on the
            // first resolve, and kept.
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollLegacyManagerService>(() => new Jalvitor.Udb.Client.Services.Implementation.EnrollLegacyManagerService());
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollConsumerLegacyService, Jalvitor.Udb.Client.Services.Implementation.EnrollConsumerLegacyService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbAccountAggregationService, Jalvitor.Udb.Client.Services.Implementation.UdbAccountAggregationService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbOrderChecksService, Jalvitor.Udb.Client.Services.Implementation.UdbOrderChecksService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbAccountService, Jalvitor.Udb.Client.Services.Implementation.UdbAccountService>();
            RegisterSingleton<Interfaces.Helpers.Api.IAccountApiHandler, Api.AccountApiHandler>();
            RegisterSingleton<Interfaces.General.IOrbisSSOHelper, Api.OrbisSSOHelper>();
            RegisterSingleton<Interfaces.General.IInvestSSOHelper, Api.InvestSSOHelper>();
            RegisterSingleton<Interfaces.Helpers.Api.IAggregatedAccountApiHandler, Api.AggregatedAccountApiHandler>();
            RegisterSingleton<IFastLinkHelper, FastLinkHelper>();
            RegisterSingleton<Interfaces.Helpers.Api.IAlertsEditDeliveryPreferencesApiHandler, Api.AlertsEditDeliveryPreferencesApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollCommonService, Jalvitor.Udb.Client.Services.Implementation.EnrollCommonService>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollCommonApiHandler, Api.EnrollCommonApiHandler>();
            // Routes through NewUdbTransferService, so the transfer service is built from the
            // manager service's client on first resolve instead of by constructor injection.
            // IUdbManagerService must be resolvable at that moment, or this resolve fails.
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbTransferService>(() => NewUdbTransferService());
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbTransferServiceV2, Jalvitor.Udb.Client.Services.Implementation.UdbTransferServiceV2>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IXDEZO.IAccountService, Jalvitor.Udb.Client.Services.Implementation.IXDEZO.AccountService>();
            // ITransferApiHandler is also resolved by the TransferDetailsViewModel delegate below,
            // so that view model shares this singleton with every other consumer.
            RegisterSingleton<Interfaces.Helpers.Api.ITransferApiHandler, Api.TransferApiHandler>();
            RegisterSingleton<IMoveMoneyHelper, MoveMoneyHelper>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbRemoteDepositService, Jalvitor.Udb.Client.Services.Implementation.UdbRemoteDepositService>();
            RegisterSingleton<Interfaces.Helpers.Api.IRemoteDepositeApiHandler, Api.RemoteDepositHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbDebitCardService, Jalvitor.Udb.Client.Services.Implementation.UdbDebitCardService>();
            RegisterSingleton<Interfaces.Helpers.Api.IDebitCardsApiHandler, Elrilia.Mobile.Core.Utilities.Helpers.Api.DebitCardsApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbDirectDepositService, Jalvitor.Udb.Client.Services.Implementation.UdbDirectDepositService>();
            RegisterSingleton<Interfaces.Helpers.Api.IDirectDepositServiceApiHandler, Api.DirectDepositServiceApiHandler>();
            RegisterSingleton<IAuditLogHelper, Elrilia.Mobile.Core.Utilities.Helpers.AuditLogHelper>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbPaymentService, Jalvitor.Udb.Client.Services.Implementation.UdbPaymentService>();
            RegisterSingleton<Interfaces.Helpers.Api.IPaymentApiHandler, Api.PaymentApiHandler>();
            // The view models registered from here are transient: each resolve constructs a fresh
            // instance, and its constructor parameters are filled from the singletons registered
            // in this method.
            Register<Jalvitor.Udb.Mobile.ViewModels.LoginViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.OTPViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AboutP2PViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.NewTransferViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.EditFrequencyViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.WireTransferDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.AboutWiresViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.AboutWireTransferFeeViewModel>();
            Register<Jalvitor.Elrilia.Mobile.ViewModels.ScheduledTransfersViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ScheduledTransfersDetailsViewModel>();
            // The review takes the invest transfers' request builder, which it never calls and no class implements.
            _container.RegisterDelegate(r => new Jalvitor.Udb.Mobile.ViewModels.MoveMoney.TransferDetailsViewModel(r.Resolve<INavigationService>(), r.Resolve<ILoadingService>(),
                r.Resolve<IDialogService>(), r.Resolve<IPreferencesService>(), r.Resolve<Interfaces.Helpers.Api.ITransferApiHandler>(), null, r.Resolve<IAlertService>(), r.Resolve<INightlyMaintenanceService>()));
            // The TransferDetailsViewModel delegate just above has no reuse argument, so it runs
            // on every resolve. Each time, it resolves its arguments through the resolver r and
            // constructs a new view model; the plain transient registrations resume here.
            Register<Jalvitor.Udb.Mobile.ViewModels.AccountBalanceDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.InvestorCheckingEnrollmentConfirmationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.InvestorCheckingEnrollmentResultInReviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.WireTransferViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore.CreditScoreSummaryDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore.CreditScoreEnrollOverviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore.CreditScoreCustomerOverviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore.CreditScoreEnrollTermsConditionsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore.CreditScoreViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore.CreditScoreEnrollQuestionsVerificationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.OrderDebitCardConfirmationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.ManageDebitCardViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.ScheduleNewTravelViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.ScheduleNewTravelSubmittedViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.RequestLimitIncreaseViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.OrderDebitCardViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.ScheduledTravelListViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.ScheduledTravelDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.RequestLimitSubmittedViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.ReportLostSubmittedViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.ExitDebitCardsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.ReportLostCardViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.DontHaveDebitCardViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AgreementViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.WebViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts.SuccessAddExternalAccountViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts.PartialSuccessAddExternalAccountViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts.ConfigurationSelectorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SelectableItemListViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.DebitCardsActivityHistoryTileViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Beneficiaries.BeneficiariesErrorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Beneficiaries.BeneficiariesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PaymentMemoViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MessageP2PViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DuplicateAccountPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ReviewPaymentViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ScheduledPaymentViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ReviewP2PTransferViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SetupP2PViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.Replace.CommentViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.Replace.ReplaceCardConfirmationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.General.SomethingWentWrongModalViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.General.SomethingWentWrongNutViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SomethingWentWrongWithRetryViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.InvestorCheckingOverDraftLineViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.RequestLimitCommentsViewModel>();
            // This ISecurityService singleton is the object that the IRefreshTokenService factory
            // further down assigns to its SecurityService, so both consumers hold the same
            // instance.
            RegisterSingleton<Jalvitor.FinancialPortal.Client.Services.ISecurityService, Jalvitor.FinancialPortal.Client.Services.Implementation.SecurityService>();
            // The key it encrypts with comes from the app properties of its provider; the app configures none.
            RegisterSingleton<Jalvitor.Financial.Portal.Api.Core.Interfaces.ICryptographyService>(() => new Jalvitor.Financial.Portal.Api.Infrastructure.Services.CryptographyService(Microsoft.Extensions.DependencyInjection.ServiceCollectionContainerBuilderExtensions.BuildServiceProvider(new Microsoft.Extensions.DependencyInjection.ServiceCollection()), null));
            // IDialogService is registered after the TransferDetailsViewModel delegate that
            // resolves it. This works because that delegate runs only when the view model is
            // resolved, by which time the whole method has finished.
            RegisterSingleton<IDialogService, Jalvitor.Udb.Mobile.Services.General.DialogService>();
            RegisterSingleton<IBiometricLoginService, Jalvitor.Udb.Mobile.Services.General.BiometricLoginService>();
            // One ApplicationProperties per container, shared by every consumer of
            // IApplicationProperties. Its field-backed values go away when a new Create replaces
            // the container, while its dictionary-backed properties live in Xamarin.Forms
            // Application.Current.Properties and stay.
            RegisterSingleton<IApplicationProperties, ApplicationProperties>();
            // Like the legacy manager above, this is built by an explicit parameterless
            // constructor call on first resolve, so DryIoc injects nothing into it.
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollManagerService>(() => new Jalvitor.Udb.Client.Services.Implementation.EnrollManagerService());
            // Transient, unlike most services here: each consumer that resolves IApiService gets
            // its own ApiService instance.
            Register<IApiService, Jalvitor.Udb.Mobile.Core.Services.General.ApiService>();
            RegisterSingleton<IPermissionHelper, Jalvitor.Udb.Mobile.Core.Services.General.PermissionHelper>();
            RegisterSingleton<IPhoneDialerService, Jalvitor.Udb.Mobile.Core.Services.General.PhoneDialerService>();
            RegisterSingleton<IToastService, Jalvitor.Udb.Mobile.Services.General.ToastService>();
            // The enrollment services from here to IEnrollManagedPortfolioService are singletons
            // built by constructor injection. Each constructor's parameters are resolved from this
            // container on that service's first resolve.
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollApplicationService, Jalvitor.Udb.Client.Services.Implementation.EnrollApplicationService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollApplicantService, Jalvitor.Udb.Client.Services.Implementation.EnrollApplicantService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollWorkflowService, Jalvitor.Udb.Client.Services.Implementation.EnrollWorkflowService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollCatalogService, Jalvitor.Udb.Client.Services.Implementation.EnrollCatalogService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollVestingTypeService, Jalvitor.Udb.Client.Services.Implementation.EnrollVestingTypeService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollTradingService, Jalvitor.Udb.Client.Services.Implementation.EnrollTradingService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollTradingSecuritiesService, Jalvitor.Udb.Client.Services.Implementation.EnrollTradingSecuritiesService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollAccountService, Jalvitor.Udb.Client.Services.Implementation.EnrollAccountService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollPersonService, Jalvitor.Udb.Client.Services.Implementation.EnrollPersonService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollAddressService, Jalvitor.Udb.Client.Services.Implementation.EnrollAddressService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollTradingFeatureService, Jalvitor.Udb.Client.Services.Implementation.EnrollTradingFeatureService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollYourApplicationsService, Jalvitor.Udb.Client.Services.Implementation.EnrollYourApplicationsService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollVerifyExistingCustomerService, Jalvitor.Udb.Client.Services.Implementation.EnrollVerifyExistingCustomerService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollPersonalInformationService, Jalvitor.Udb.Client.Services.Implementation.EnrollPersonalInformationService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollDmdService, Jalvitor.Udb.Client.Services.Implementation.EnrollDmdService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollMitekService, Jalvitor.Udb.Client.Services.Implementation.EnrollMitekService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollAddPromoCode, Jalvitor.Udb.Client.Services.Implementation.EnrollAddPromoCode>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollProxyService, Jalvitor.Udb.Client.Services.Implementation.EnrollProxyService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollProductService, Jalvitor.Udb.Client.Services.Implementation.EnrollProductService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollBundlingService, Jalvitor.Udb.Client.Services.Implementation.EnrollBundlingService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollDisclosureDocumentService, Jalvitor.Udb.Client.Services.Implementation.EnrollDisclosureDocumentService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollOrganizationService, Jalvitor.Udb.Client.Services.Implementation.EnrollOrganizationService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollUserService, Jalvitor.Udb.Client.Services.Implementation.EnrollUserService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbAddressService, Jalvitor.Udb.Client.Services.Implementation.UdbAddressService>();
            RegisterSingleton<Jalvitor.Udb.Client.IEnrollManagedPortfolioService, Jalvitor.Udb.Client.Services.Implementation.EnrollManagedPortfolioService>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollApiHandler, Api.EnrollApiHandler>();
            // The refresh renews the token through the app's security service, which it is handed here.
            RegisterSingleton<IRefreshTokenService>(() => new Jalvitor.Udb.Mobile.Services.General.RefreshTokenService(_container.Resolve<IErrorService>(), _container.Resolve<IPreferencesService>()) { SecurityService = _container.Resolve<Jalvitor.FinancialPortal.Client.Services.ISecurityService>() });
            // The IRefreshTokenService factory just above resolves IErrorService,
            // IPreferencesService and ISecurityService from the static container on its first run.
            // It sets SecurityService through an object initializer, which runs after the
            // constructor, so the constructor itself does not see that value.
            RegisterSingleton<Interfaces.DataService.IRefreshTokenHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.RefreshTokenHelper>();
            RegisterSingleton<IPdfViewerService, Jalvitor.Udb.Mobile.Services.General.PdfViewerService>();
            // Transient, so each resolve of PdfViewerViewModel gets a new view model, while the
            // IPdfViewerService above stays one object per container.
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.PdfViewerViewModel>();
            RegisterSingleton<IDocumentsHandler, DocumentsHandler>();
            RegisterSingleton<Jalvitor.Udb.Login.Client.Interfaces.IOrganizationClient, Jalvitor.Udb.Login.Client.Services.OrganizationClient>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IOrganizationService, Jalvitor.Udb.Client.Services.Implementation.OrganizationService>();
            RegisterSingleton<Interfaces.General.IOrganizationServiceApiHandler, Api.OrganizationServiceApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IConfigurationApiHandler, Elrilia.Mobile.Core.Utilities.Helpers.Api.ConfigurationApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbJalvitorInvestService, Jalvitor.Udb.Client.Services.Implementation.UdbJalvitorInvestService>();
            RegisterSingleton<Interfaces.General.IRIAHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.RIAHelper>();
            RegisterSingleton<Interfaces.Helpers.IRIAOrganizationHelper, RIAOrganizationHelper>();
            RegisterSingleton<Interfaces.Helpers.Api.IInvestApiHandler, Api.InvestApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbProfileService, Jalvitor.Udb.Client.Services.Implementation.UdbProfileService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IXDEZO.IContactsService, Jalvitor.Udb.Client.Services.Implementation.IXDEZO.ContactsService>();
            RegisterSingleton<Interfaces.Helpers.Api.IProfileServiceApiHandler, Api.ProfileServiceApiHandler>();
            RegisterSingleton<Interfaces.General.ICIFService, Jalvitor.Udb.Mobile.Services.General.CIFService>();
            RegisterSingleton<Interfaces.General.IVerticalsHelpers, Jalvitor.Udb.Mobile.Utilities.Helpers.VerticalsHelpers>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IEnrollApplicantDocumentService, Jalvitor.Udb.Client.Services.Implementation.EnrollApplicantDocumentService>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollApplicantDocumentApiHandler, Api.EnrollApplicantDocumentApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollEDisclosureApiHandler, Api.EnrollEDisclosureApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbCreditScoresService, Jalvitor.Udb.Client.Services.Implementation.UdbCreditScoresService>();
            RegisterSingleton<Interfaces.Helpers.Api.ICreditScoreApiHandler, Api.CreditScoreApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbLoansService, Jalvitor.Udb.Client.Services.Implementation.UdbLoansService>();
            RegisterSingleton<Interfaces.Helpers.Api.ILoanApiHandler, Api.LoanApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbTransactionService, Jalvitor.Udb.Client.Services.Implementation.UdbTransactionService>();
            RegisterSingleton<Interfaces.Helpers.Api.ITransactionsApiHandler, Api.TransactionApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IAccountTransactionsDetailsApiHandler, Api.AccountTransactionsDetailsApiHandler>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.OverviewFilterViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.MPTransactionsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.AccountOverviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.StatementsAndDocumentsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.PortfolioSpecificInformationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.ManagePortfolioRiskLevelInformationModalViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.ManagePortfolioAllocationInformationModalViewModel>();
            RegisterSingleton<IValidateTargetAllocationHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.ValidateTargetAllocationHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ExternalInvestProductDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ExternalInvestAccountSettingsViewModel>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbOrbisService, Jalvitor.Udb.Client.Services.Implementation.UdbOrbisService>();
            RegisterSingleton<Interfaces.Helpers.Api.IOrbisServiceApiHandler, Api.OrbisServiceApiHandler>();
            // The layout managers reach the container itself; each view model Initializes a layout
            // manager of its own.
            RegisterSingleton<IAppContainer>(() => this);
            // The IAppContainer registration just above captures this object in its lambda.
            // Resolving IAppContainer from this container therefore returns the AppContainer whose
            // RegisterDependencies is running, not a new one.
            RegisterSingleton<ILocalCacheHelper, LocalCacheHelper>();
            // LayoutManager and LayoutManagerDetails are transient, so each consumer that resolves
            // them receives its own separate manager.
            Register<ILayoutManager, LayoutManager>();
            Register<ILayoutManagerDetails, LayoutManagerDetails>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbPfmService, Jalvitor.Udb.Client.Services.Implementation.UdbPfmService>();
            RegisterSingleton<Interfaces.Helpers.Api.IHomeApiHandler, Api.HomeApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbJalvitorClearingService, Jalvitor.Udb.Client.Services.Implementation.UdbJalvitorClearingService>();
            RegisterSingleton<Interfaces.Helpers.Api.IClearingServiceApiHandler, Api.ClearingServiceApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IPersonalInfoApiHandler, Api.PersonalInfoApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollmentSSOHelper, Interfaces.Helpers.Api.EnrollmentSSOHelper>();
            // The trading profile's edit screen: the profile read with its outcome, and the identity client's messages
            // (whose failure prompt it shows) on the back end's address.
            RegisterSingleton<IEnrollmentService, EnrollmentService>();
            // The edit view models are transient. The ILDSService registered after them is a
            // singleton, so every EditAddressInfoViewModel that takes ILDSService shares one
            // LDSService.
            Register<Jalvitor.Udb.Mobile.ViewModels.EditApplicationDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.EditEmploymentViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.EditSingleInputFieldsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.EditAddressInfoViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.EditIdentityInfoViewModel>();
            // ILDSService and LDSService are types nested inside EditAddressInfoViewModel and are
            // referred to through that class's name.
            RegisterSingleton<Jalvitor.Udb.Mobile.ViewModels.EditAddressInfoViewModel.ILDSService, Jalvitor.Udb.Mobile.ViewModels.EditAddressInfoViewModel.LDSService>();
            // The HttpClient is created on the first resolve, not here. Its base address is the
            // environment variable named by EnvironmentsService.BackendAddressSetting when that
            // variable is set, and otherwise EnvironmentsService.DefaultBackendAddress. A value
            // that is not an absolute URI makes the Uri constructor throw at that resolve; after a
            // successful resolve, the one client is kept for the life of the container.
            RegisterSingleton<Jalvitor.Identity.Client.Contracts.IMessageService>(() => new Jalvitor.Identity.Client.Services.MessageClient(new System.Net.Http.HttpClient
            {
                BaseAddress = new Uri(System.Environment.GetEnvironmentVariable(EnvironmentsService.BackendAddressSetting) ?? EnvironmentsService.DefaultBackendAddress)
            }));
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbInterceptService, Jalvitor.Udb.Client.Services.Implementation.UdbInterceptService>();
            RegisterSingleton<Interfaces.Helpers.Api.IInterceptsApiHandler, Api.InterceptsApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbDocumentsService, Jalvitor.Udb.Client.Services.Implementation.UdbDocumentsService>();
            RegisterSingleton<Interfaces.Helpers.Api.IDocumentsApiHelper, Api.DocumentsApiHelper>();
            // The login properties client takes the login manager the start registers under its UDB interface.
            RegisterSingleton<Jalvitor.Elrilia.Login.Client.Interfaces.ILoginPropertiesClient>(() => new Jalvitor.Elrilia.Login.Client.Services.LoginPropertiesClient(_container.Resolve<Jalvitor.Udb.Login.Client.Interfaces.ILoginManagerService>()));
            // The ILoginPropertiesClient factory above resolves ILoginManagerService from the
            // static container only when it first runs. That service therefore needs to be
            // registered by the time ILoginPropertiesClient is first resolved, not before this
            // line.
            RegisterSingleton<Interfaces.Helpers.Api.ILoginPropertiesApiHandler, Api.LoginPropertiesApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IStatementsTaxFormsAlertsHandler, Api.StatementsTaxFormsAlertsHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollUserApiHandler, Api.EnrollUserApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollInvestServiceHandler, Api.EnrollInvestServiceHandler>();
            RegisterSingleton<IFullScreenModalService, Jalvitor.Udb.Mobile.Services.General.FullScreenModalService>();
            RegisterSingleton<ISelectorDialogService, Jalvitor.Udb.Mobile.Services.General.SelectorDialogService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbDeviceNotification, Jalvitor.Udb.Client.Services.Implementation.UdbDeviceNotification>();
            RegisterSingleton<Interfaces.Helpers.Api.IDeviceNotificationApiHandler, Elrilia.Mobile.Core.Utilities.Helpers.Api.DeviceNotificationApiHandler>();
            RegisterSingleton<IMarketingCloudHelper, MarketingCloudHelper>();
            RegisterSingleton<IBottomNavigationBadgeNotificationService, BottomNavigationBadgeNotificationService>();
            RegisterSingleton<ICommonDialogHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.CommonDialogHelper>();
            RegisterSingleton<IDisclaimerHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.DisclaimerHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.InvestTransactionDetailsViewModel>();
            RegisterSingleton<Interfaces.DataService.IEnrollmentInfoHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.EnrollmentInfoHelper>();
            RegisterSingleton<Interfaces.General.IInvestmentItemDetailsHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.InvestmentItemDetailsHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.InvestOrdersViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ScheduledViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.InvestTransactionsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.SearchStocksViewModel>();
            RegisterSingleton<ITradingMarketHoursHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.TradingMarketHoursHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.BuyAndSellStockViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.BuyAndSellReviewViewModel>();
            Register<Jalvitor.Elrilia.Mobile.ViewModels.Invest.BuyAndSellConfirmationViewModel>();
            Register<Jalvitor.Elrilia.Mobile.ViewModels.Invest.BrokerageTransferFormViewModel>();
            Register<Jalvitor.Elrilia.Mobile.ViewModels.Invest.BrokerageTransferReviewAndSubmitViewModel>();
            Register<Jalvitor.Elrilia.Mobile.ViewModels.Invest.BrokerageTransferTermsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ExchangeAgreementsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.BuyAndSellMutualFundViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.BuyAndSellMutualFundReviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.BuyAndSellMutualFundConfirmationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.MutualFundOrderDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.SellSpecificMutualFundViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.BuyAndSellStockSheetViewModel>();
            RegisterSingleton<IPositionTypeHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.PositionTypeHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.IndividualStockViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.PortfolioViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.InvestAccountSettingsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.CompanyDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.PriceDataViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.AccountDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.DetailsAccountTabViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.ProductAccountDetailViewModel>();
            // The filter helper is a singleton while the filter view model after it is transient.
            // Whatever the helper holds is shared by every ModelsAndHoldingsFilterViewModel built
            // from this container.
            RegisterSingleton<IModelAndHoldingsFilterHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.ModelAndHoldingsFilterHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.ModelsAndHoldingsFilterViewModel>();
            Register<ILayoutManagerDetailsItem, LayoutManagerDetailsItem>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIAOrdersViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIAScheduledViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIAStatementsAndDocumentsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIATransactionsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIAPortfolioAllocationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIAHoldingsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIAModelsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIABrandBarViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIATotalValueViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles.RIACashViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.UpdateRIAAccountNicknameViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.SelectFormulaSheetViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.General.ReferAFriendViewModel>();
            RegisterSingleton<IAccountsQueryService, AccountsQueryService>();
            // IRecipientsApiHandler is the interface that AddressHelper.FindZipCode asks
            // ViewModelLocator for when it looks up a ZIP code.
            RegisterSingleton<Interfaces.Helpers.Api.IRecipientsApiHandler, Api.RecipientsApiHandler>();
            RegisterSingleton<IDateTimeConverter, Jalvitor.Udb.Mobile.Utilities.Helpers.DateTimeConverter>();
            RegisterSingleton<Interfaces.Helpers.Api.IAlertApiHandler, Api.AlertsApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.ICreditScoreChangeAlertsHandler, Api.CreditScoreChangeAlertsHandler>();
            Register<Jalvitor.Udb.Mobile.ViewModels.LegalLandingPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.SMSActivationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.LowBalanceAlertsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.StatementsTaxFormsAlertsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.LoanPaymentOverdueAlertsPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.LargeDepositAlertsPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.CreditScoreChangeAlertsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.LoanPaymentDueAlertsPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.EditFrequencyAlertsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.AlertsTimePeriodFiltersViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.HighBalanceAlertsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.CheckClearedAlertsPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.EditDeliveryPreferencesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MessageSupportLandingPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.SMSOTPActivationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.LargeWithdrawalAlertsViewModel>();
            RegisterSingleton<IChatWithEvoHelper, Elrilia.Mobile.Core.Utilities.Helpers.ChatWithEvoHelper>();
            // IAlertService is another argument of the TransferDetailsViewModel delegate
            // registered far above. That delegate finds it because resolution happens after this
            // whole method has run.
            RegisterSingleton<IAlertService, Jalvitor.Udb.Mobile.Services.General.AlertService>();
            Register<Jalvitor.Udb.Mobile.ViewModels.GoalEmergencyFundInfoViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.RiskQuestionsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.EmergencyFundViewModel>();
            RegisterSingleton<Interfaces.Helpers.Api.IEnrollManagePortfolioHandler, Api.EnrollManagePortfolioHandler>();
            Register<Jalvitor.Udb.Mobile.ViewModels.RecommendedPortfolioViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.GoalLargePurchaseInfoViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.GoalLargePurchaseTimeHorizonViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.GoalReviewAndSaveViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.QuestionWizardPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.RetirementGoalTimeHorizonViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.RetirementGoalAccountViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AccountDetailsInvestGoalsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AlertPopupPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.GoalLargePurchaseViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.InvestGoalsInfoViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.EditPortfolioViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.PortfolioEditTargetAllocationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.PortfolioTargetAllocationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.EditGoalViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.GoalProjectionViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios.GoalProjectionTooltipViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolioMainViewModel>();
            RegisterSingleton<Interfaces.Helpers.IColorSelectorHelper, Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.ColorSelectorHelper>();
            RegisterSingleton<Interfaces.General.IInvestInitChartHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.InvestInitChartHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ResultDocumentUploadViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.GenericWebViewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.Mitek.VerifyIdentityViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.Mitek.VerifyUploadIDInfoViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.CD.VerifyMITEKInformationViewModel>();
            RegisterSingleton<Interfaces.Helpers.Api.IPlanApiHandler, Api.PlanApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IPlanNetWorthApiHandler, Api.PlanNetWorthApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IPlanSpendingApiHandler, Api.PlanSpendingApiHandler>();
            RegisterSingleton<Interfaces.Helpers.IPlanBorrowingApiHandler, Api.PlanBorrowingApiHandler>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles.BorrowingAccountUberTileViewModel>();
            RegisterSingleton<IApplicationAnalyticHelper, ApplicationAnalyticHelper>();
            RegisterSingleton<IRefreshVerticalAccountsService, Services.General.RefreshVerticalAccountsService>();
            RegisterSingleton<IBroadcastService, Services.General.BroadcastService>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.HomeUberTileViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.GreetingTileViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.LoanPaymentsDueTileViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.BankViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.BorrowViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.InvestViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PlanViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles.NetworthAccountUberTileViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Overview.CreditScorePlan.CreditScorePlanPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.NetWorthViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SpendingViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SavingAndInvestingViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.BorrowingViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.CreditScoreUnenrollViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles.CreditScoreHistoryTileViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Tiles.CreditScoreChartTileViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.BorrowProductDetailViewModel>();
            RegisterSingleton<Interfaces.Helpers.IStringFormatHelper, StringFormatHelper>();
            RegisterSingleton<Interfaces.Helpers.Api.IYourApplicationApiHandler, Api.YourApplicationApiHandler>();
            Register<Jalvitor.Udb.Mobile.ViewModels.RetirmentGoalInfoViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.RecommendedPortfolioInfoViewModel>();
            RegisterSingleton<Jalvitor.FinancialPortal.Client.Services.IInteractionStudioService, Jalvitor.FinancialPortal.Client.Services.Implementation.InteractionStudioService>();
            RegisterSingleton<Interfaces.Helpers.Api.IInteractionStudioApiHandler, Api.InteractionStudioApiHandler>();
            RegisterSingleton<IAccountServiceApiHandler, Api.RIA.AccountServiceApiHandler>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbHistoricService, Jalvitor.Udb.Client.Services.Implementation.UdbHistoricService>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IOutdatedContactInfoService, Jalvitor.Udb.Client.Services.Implementation.OutdatedContactInfoService>();
            RegisterSingleton<Interfaces.Helpers.Api.IHistoricServiceApiHandler, Api.HistoricServiceApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.INetworthApiHandler, Api.NetworthApiHandler>();
            RegisterSingleton<Interfaces.Helpers.Api.IPlanSavingAndInvestingApiHandler, Api.PlanSavingAndInvestingApiHandler>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.AddAlertsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AlertsPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ManageAlertsPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AlertDetailPageViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.AlertsSelectAccountSheetViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.DirectDepositSheetViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.ContributionYearSheetViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.DebitCardsActivationNumbersViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.ExternalBorrowAccountsSheetViewModel>();
            RegisterSingleton<Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.IElriliaDebitCardService, Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api.ElriliaDebitCardService>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.AccountsSheetViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.AddAccountSheetViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.DebitCardsAllActivityHistoryViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.FilterSelectorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.FilterCategoriesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.FilterAccountsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.FilterPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.FilterTimePeriodViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Plan.Filters.BorrowingFilterViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.AccountDetailViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.AccountFilterViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.FastLinkPopupViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments.StatementsDocumentsTypeFilterViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments.StatementsDocumentsTimeFilterViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments.StatementsDocumentsFiltersViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments.StatementsDocumentsAccountsFilterViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.StatementsDocuments.StatementsDocumentsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts.ClosedAccountsOverviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SettingsLandingViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Settings.SecurityQuesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Settings.SignInPreferencesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts.ClosedAccountSettingsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts.ClosedAccountDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Accounts.UpdateAccountNicknameViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Accounts.AccountSettingsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.BankProductDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.TransactionsOverviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Transactions.TransactionDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Transactions.CategorySelectorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Disputes.DisputeTransactionViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Disputes.DisclosureAgreementViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Disputes.DisputeDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Disputes.DisputeSubmittedViewModel>();
            RegisterSingleton<Interfaces.Helpers.IDebitCardManagementHelper, Jalvitor.Udb.Mobile.Core.Utilities.Helpers.DebitCardManagementHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.HelpCenterPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MessageCenter.MessageCenterLandingViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MessageCenter.MessageLandingViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MessageCenter.MessageReplyViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter.HelpCenterNewMessagePageViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.Tiles.MessageLandingTileViewModel>();
            RegisterSingleton<Interfaces.Helpers.IAttachmentOptionsHelper, Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.AttachmentOptionsHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter.ContactYourAdvisorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.LandingGuidesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.PaymentHistoryViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.RecipientDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.PaymentDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.RecipientsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.EditRecipientViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.ConfirmationScreens.AddRecipientConfirmationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.PayUsingExistingRecipientViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient.AddCheckRecipientViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient.DontSeeAddressViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient.SearchRecipientViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient.BillingDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.RecipientsLearnMoreViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.SetUpEbillHowDoesThisWorkViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.SetUpEBillWebSiteSelectorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.SetUpEBillAccountSelectorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.SetUpEBillLoginViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.SetUpEBillMFACaptchaViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.SetUpEBillMFAOneTimeCodeViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.SetUpEBillMFAOneTimeCodeMethodViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.SetUpEBillMFASecurityQuestionViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills.ManageEBillsDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.AddRecipient.VerifyAddressViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Recipients.DataGetters.SimpleTextGetterViewModel>();
            RegisterSingleton<Interfaces.General.IErrorPopupService, Jalvitor.Udb.Mobile.Services.General.ErrorPopupService>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.WireOptionalInstructionsViewModel>();
            // AddressHelper is a singleton here, so its constructor builds its state lists once
            // per container. Its own file also exposes it to Xamarin.Forms DependencyService
            // through an assembly attribute, which creates its own instance, separate from this
            // one.
            RegisterSingleton<Interfaces.Helpers.IAddressHelper, AddressHelper>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.WireReviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.WireReviewDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.WireSubmitDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer.WireTransferConfirmationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AppShellViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.HamburgerMenuViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ForgotUsernameViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ForgotPasswordViewModel>();
            RegisterSingleton<Jalvitor.Udb.Mobile.Utilities.Commands.IRouter, Jalvitor.Udb.Mobile.Utilities.Commands.Router>();
            RegisterSingleton<Jalvitor.Udb.Client.Services.IUdbAuthenticationService, Jalvitor.Udb.Client.Services.Implementation.UdbAuthenticationService>();
            RegisterSingleton<Interfaces.Helpers.Api.IServicesApiHandler, Api.ServicesApiHandler>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.PrimaryEmailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.UpdateAlternateEmailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.AlternateEmailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.AddressViewModel>();
            Register<Jalvitor.Elrilia.Mobile.ViewModels.SettingsSecurityWordViewModel>();
            Register<Jalvitor.Elrilia.Mobile.ViewModels.SelectOTPMethodViewModel>();
            Register<Jalvitor.Elrilia.Mobile.ViewModels.MobileAuthenticateViewModel>();
            RegisterSingleton<Jalvitor.FinancialPortal.Client.Services.IElriliaManagerService, Jalvitor.FinancialPortal.Client.Services.Implementation.ElriliaManagerService>();
            // This IResourceManager is the type in
            // Jalvitor.Elrilia.Mobile.Core.Interfaces.Helpers, which none of this file's usings
            // import. It is therefore a different service type from the unqualified
            // IResourceManager registered earlier, and the two registrations stay apart.
            RegisterSingleton<Jalvitor.Elrilia.Mobile.Core.Interfaces.Helpers.IResourceManager, Jalvitor.Elrilia.Mobile.Core.Interfaces.Helpers.ResourceManager>();
            RegisterSingleton<IDefaultHeaderHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.DefaultHeaderHelper>();
            Register<Jalvitor.Elrilia.Mobile.ViewModels.SettingsPasswordViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details.HelpCenter.ProfileViewModel>();
            // BankingClient is registered as a concrete transient type, so each resolve constructs
            // a new client with constructor injection.
            Register<Jalvitor.Udb.Client.BankingClient>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.EmploymentInformationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.PersonalInformationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.PrimaryPhoneNumberViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.WorkPhoneViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.HomePhoneViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.MaritalStatusViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.DependentsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.AlternatePhoneViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.AddPhoneNumberViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.DOBViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial.AnnualIncomeViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial.TotalNetWorthViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial.LiquidNetWorthViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.Financial.TaxBracketViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MobileCheckDepositViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.CheckDepositReviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.CheckDepositInitiatedViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.CheckDepositErrorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.TransferResultViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MicroDeposit.VerifyExternalAccountViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.MicrodepositsInterceptViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.PersonalInformationConfirmationInterceptViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MessageAttachmentsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MicroDeposit.MicroDepositAddAccountViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts.AddAccountViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MicroDeposit.MicroDepositAddAccountSuccessViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DirectDeposit.LandingViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DirectDeposit.IncomeSourceViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DirectDeposit.IncomeSourceDetailsKnownPathViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DirectDeposit.IncomeSourceDetailsManualViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DirectDeposit.DirectDepositAccountSelectionViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DirectDeposit.DirectDepositReviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DirectDeposit.DirectDepositSwitchReviewViewModel>();
            RegisterSingleton<IJalvitorDeepLinkerHelper, Jalvitor.Udb.Mobile.Utilities.Helpers.JalvitorDeepLinkerHelper>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.OffersTileViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.OffersPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.ProductsAndServicesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.BundleServicesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.BankServicesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.InvestServicesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices.BorrowServicesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared.MoreInfoNeededViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared.ElectronicConsentViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared.DocumentIdVerificationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ApplicationDetailsObjectiveViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ApplicationDetailsVerifyViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ReviewDisclosuresViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ReviewViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ResultsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MailingAddressViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.HomeAddressViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AdditionalPersonalInfoViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SignatureDateViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PersonalInfoViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ApplicationDetailsPreferencesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ApplicationDetailsInvestmentPopupViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ImageUploadErrorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.KycViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.EKycViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.CreateUserIDViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.FinancialInfoAboutViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.FinancialInformationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.YourApplications.YourApplicationLandingViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.YourApplications.YourApplicationErrorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.YourApplications.YourApplicationDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.JointApplicationPendingViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.WelcomeViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.WrongProductCodeErrorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared.CancelWebApplicationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared.ContinueWebApplicationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.CDJointApplicantViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.JointApplicantViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AddEditPromoCodeViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.BusinessTypesViewModel>();
            RegisterSingleton<Interfaces.General.IDistributionListService, Jalvitor.Udb.Mobile.Services.General.DistributionListService>();
            // IPhoneDialer and the IPhoneDialerService registered earlier are separate
            // registrations with separate implementations, each a singleton of its own.
            RegisterSingleton<IPhoneDialer, Jalvitor.Udb.Mobile.Utilities.Helpers.PhoneDialer>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.General.LoanPayPastDueViewModel>();
            // An interface mapped without reuse, so every consumer of IHomeUbertTileAlerts gets a
            // new HomeUbertTileAlerts.
            Register<Interfaces.DataService.IHomeUbertTileAlerts, Jalvitor.Udb.Mobile.ViewModels.General.HomeUbertTileAlerts>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DirectDeposit.RequestDetailsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.RegistrationConfirmationViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SettingsVoiceIDBaseViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ResetPasswordViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.ContactPopupPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.JointApplicantErrorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.EnrollmentErrorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.ConfirmationTransViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.CashSweepProgramViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AccountTypeViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.EditCashSweepProgramViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.AccountServicesViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DisclosuresViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Enrollment.Edit.EditDebitCardViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.CategorySelectionViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.AlertsAccountsFiltersViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.AlertsFiltersSelectorViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.AlertsTypesFiltersViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.SecurityQuestionsInterceptViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.ReactivateAccountInterceptViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.BiometricsInterceptPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.FundingInterceptViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.FastLink.FastLinkPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SecurityQuestionsWordViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.YourSecurityQuestionViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PaymentFrequencyViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.PaymentAlertViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.BorrowPayment.AdditionalPrincipalViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.SuccessP2PTransferViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.LinkedCardsViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.ActivationDebitCardViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.DeliveryAddressViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.DebitCards.RequestReplacementCardViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.Funding.FundingMailACheckViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Intercepts.Funding.FundingWireTransferViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.SelectAmountWireSheetViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.Sheets.SelectWireAccountFromSheetViewModel>();
            RegisterSingleton<Interfaces.Helpers.Api.ICardLockMethod, Interfaces.Helpers.Api.CardLockMethod>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.MPWalletSheetViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.InvestTradeSheetViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.GetStartedMessageSheetViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.DialogModalViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.MoveMoneySheetViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.MakeAPaymentSheetViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.AddFundsSheetViewModel>();
            RegisterSingleton<Interfaces.Helpers.IIconHelper, IconHelper>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.SelectAccountSheetViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.MessageAttachmentSheetViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.TransferFrequencySheetViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.AboutTransferingViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.MoveMoney.AboutTransferingDetailViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.AlertEbillActionSheetViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.Sheets.AddInterceptFundsSheetViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.ExternalAccountsSheetViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.CDMaturityAlertsPageViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Alerts.ManageAlerts.BalanceSnapshotAlertsViewModel>();
            RegisterSingleton<Interfaces.Helpers.IUberTileItemHelper, UberTileItemHelper>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.BorrowUberTileViewModel>();
            Register<Jalvitor.Udb.Mobile.Core.ViewModels.BankUberTileViewModel>();
            Register<Jalvitor.Elrilia.Mobile.Core.ViewModels.InvestUberTileViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.FailureViewModel>();
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.TermsAndConditionsDirectDepositViewModel>();
            // The last registration. Because nothing is constructed while registering, a new line
            // added anywhere in this method behaves the same as one added here at the end.
            Register<Jalvitor.Udb.Mobile.ViewModels.Invest.BrokerageTransferConfirmationViewModel>();
        }

        /// <summary>
        /// The transfer service sends on the UDB manager's client, with the manager's headers (the
        /// signed-in user's), to the host of that client's configured address.
        /// </summary>
        static Jalvitor.Udb.Client.Services.IUdbTransferService NewUdbTransferService()
        {
            // Runs inside the singleton factory on the first resolve of IUdbTransferService and
            // reads whichever static container is current at that moment.
            var manager = _container.Resolve<Jalvitor.Udb.Client.Services.IUdbManagerService>();
            // Client supplies both the HttpClient for the wrapper and the BaseAddress handed to
            // HostInfo. If Client is null, reading BaseAddress throws and the resolve fails.
            var client = manager.Client;
            // manager.GetHeaders is passed as a method-group delegate bound to this manager, not
            // as a value. The wrapper therefore gets the manager's headers each time it invokes
            // the delegate, rather than a copy taken now.
            return new Jalvitor.Udb.Client.Services.Implementation.UdbTransferService(new global::Integration.Core.HttpClientWrapper(client, manager.GetHeaders), null,
                new global::Integration.Core.HostInfo(client.BaseAddress), new global::Integration.Core.UserInfo());
        }

        /// <summary>
        /// Throws when T has no registration or its construction fails, because DryIoc's default
        /// for an unresolved service is to throw. TryResolve is the non-throwing form.
        /// </summary>
        public T Resolve<T>() => _container.Resolve<T>();

        /// <summary>
        /// None of the registrations made in RegisterDependencies carries a service key, so none of
        /// them can be found through this overload.
        /// </summary>
        public T Resolve<T>(object serviceKey) => _container.Resolve<T>(serviceKey);

        /// <summary>
        /// For a type known only at run time; it follows the same throwing rules as
        /// Resolve&lt;T&gt;.
        /// </summary>
        public object Resolve(Type type) => _container.Resolve(type);

        #region IAppContainer implementation

        /// <summary>
        /// Registers the concrete type as its own service with no reuse, which DryIoc treats as
        /// transient. DryIoc's default rules build it through its single public constructor and
        /// resolve each parameter from this container; a type with more than one public constructor
        /// fails when resolved.
        /// </summary>
        public void Register<TImplementation>()
        {
            _container.Register<TImplementation>();
        }

        /// <summary>
        /// The where constraint makes a mismatched service and implementation a compile error. With
        /// no reuse argument, each resolve of TService builds a new TImplementation.
        /// </summary>
        public void Register<TService, TImplementation>() where TImplementation : TService
        {
            _container.Register<TService, TImplementation>();
        }

        /// <summary>
        /// With Reuse.Singleton, the first resolve builds the instance and the container keeps it,
        /// so later resolves of TService return that same object until Create replaces the
        /// container. A second registration of the same TService is appended under DryIoc's default
        /// rule, and resolving TService then fails because it finds more than one default
        /// registration.
        /// </summary>
        public void RegisterSingleton<TService, TImplementation>() where TImplementation : TService
        {
            _container.Register<TService, TImplementation>(Reuse.Singleton);
        }

        /// <summary>
        /// Takes an expression tree rather than a plain Func, so each call pays for compiling it.
        /// The nine factory registrations in RegisterDependencies all do this during Create.
        /// </summary>
        public void RegisterSingleton<TService>(Expression<Func<TService>> expression)
        {
            // Compiled once per registration. The resulting delegate is then invoked only for the
            // single construction the singleton needs.
            var factory = expression.Compile();
            // The resolver argument is ignored, so the factory cannot get services from it.
            // Factories that need other services call the static _container instead, which at that
            // moment is the container the latest Create installed.
            _container.RegisterDelegate(_ => factory(), Reuse.Singleton);
        }
        
        /// <summary>
        /// Registration already went straight into the live container, so there is no separate
        /// build step and the same object comes back.
        /// </summary>
        public IAppContainer Build() => this;

        public bool TryResolve<T>(out T service)
        {
            try
            {
                // IfUnresolved.ReturnDefault gives default(T) when T has no registration. A
                // registered service whose construction throws still throws, and the catch below
                // turns that into a failed result.
                service = _container.Resolve<T>(IfUnresolved.ReturnDefault);
            }
            catch (Exception)
            {
                // A service whose construction fails (for example one that needs what this
                // platform lacks) counts as not resolved.
                service = default;
            }
            // For a reference type T, true means a non-null service came back. When nothing
            // resolved or construction threw, service is default.
            return service != null;
        }
        #endregion
    }
}
