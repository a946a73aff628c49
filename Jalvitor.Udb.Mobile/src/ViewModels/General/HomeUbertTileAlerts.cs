/*
 * Gathers the services and nine commands behind a set of alerts for past-due and pending loan
 * payments, pending e-bill payments and in-progress applications. The constructor forwards the
 * first fifteen of its twenty services to EnrollmentBaseViewModel and also keeps thirteen of them
 * in its own readonly fields, eight of which the base receives as well. InitializeCommands then
 * wraps each handler method in a Command and assigns it through a write-only property, whose
 * setter stores it with SetProperty. Until InitializeCommands has run, every command field is
 * null.
 */
#region Namespaces

using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.DTOs;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enrollment.YourApplications;
using Jalvitor.Udb.Models.Payees;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;

#endregion

namespace Jalvitor.Udb.Mobile.ViewModels.General;

public sealed partial class HomeUbertTileAlerts : EnrollmentBaseViewModel, IHomeUbertTileAlerts
{
    #region Private Members
    /// <summary>
    /// The _navigation service
    /// </summary>
    private readonly INavigationService _navigationService;

    /// <summary>
    /// The _application properties
    /// </summary>
    private readonly IApplicationProperties _applicationProperties;

    /// <summary>
    /// The _udb profile service
    /// </summary>
    private readonly IUdbProfileService _udbProfileService;

    /// <summary>
    /// The _loading service
    /// </summary>
    private readonly ILoadingService _loadingService;

    /// <summary>
    /// The _refresh token helper
    /// </summary>
    private readonly IRefreshTokenHelper _refreshTokenHelper;

    /// <summary>
    /// The _main thread service
    /// </summary>
    private readonly IMainThreadService _mainThreadService;

    /// <summary>
    /// The _progress dialog service
    /// </summary>
    private readonly IProgressDialogService _progressDialogService;

    /// <summary>
    /// The _error service
    /// </summary>
    private readonly IErrorService _errorService;

    /// <summary>
    /// The _resource manager
    /// </summary>
    private readonly IResourceManager _resourceManager;

    /// <summary>
    /// The _enroll API handler
    /// </summary>
    private readonly IEnrollApiHandler _enrollApiHandler;

    /// <summary>
    /// The _enrollment information helper
    /// </summary>
    private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;

    /// <summary>
    /// The _toast service
    /// </summary>
    private readonly IToastService _toastService;

    /// <summary>
    /// The _your application API handler
    /// </summary>
    private readonly IYourApplicationApiHandler _yourApplicationApiHandler;
    #endregion

    #region Commands
    /// <summary>
    /// Backing fields for the nine command properties below; each is written through its matching
    /// property setter.
    /// </summary>
    private ICommand loanSinglePaymentPastDueCommand;
    private ICommand loanManyPaymentPastDueCommand;
    private ICommand loanSinglePaymentPendingCommand;
    private ICommand loanManyPaymentPendingCommand;
    private ICommand ebillSinglePaymentPendingCommand;
    private ICommand ebillManyPaymentPendingCommand;
    private ICommand applicationInProgressCommand;
    private ICommand multipleApplicationInProgressCommand;
    private ICommand yourApplicationLandingPageCommand;

        /// <summary>
        /// alertService, dialogService, commandManager, localStorageManager, udbManagerService,
        /// securityService and preferencesService go only to the base constructor; this class keeps
        /// no field for them.
        /// </summary>
        public HomeUbertTileAlerts(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IUdbProfileService udbProfileService, IRefreshTokenHelper refreshTokenHelper, IEnrollmentInfoHelper enrollmentInfoHelper, IToastService toastService, IYourApplicationApiHandler yourApplicationApiHandler)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            // Eight of these assignments (navigation, loading, application properties, resource
            // manager, error, main thread, progress dialog and enroll API handler) store services
            // that were also passed to the base, giving this class its own private reference to
            // each.
            _navigationService = navigationService;
            _applicationProperties = applicationProperties;
            // udbProfileService, refreshTokenHelper, enrollmentInfoHelper, toastService and
            // yourApplicationApiHandler are held here only; the base constructor does not receive
            // them.
            _udbProfileService = udbProfileService;
            _loadingService = loadingService;
            _refreshTokenHelper = refreshTokenHelper;
            _mainThreadService = mainThreadService;
            _progressDialogService = progressDialogService;
            _errorService = errorService;
            _resourceManager = resourceManager;
            _enrollApiHandler = enrollApiHandler;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _toastService = toastService;
            _yourApplicationApiHandler = yourApplicationApiHandler;
        }

    /// <summary>
    /// NoInlining stops the JIT from inlining this override, so it keeps its own frame in stack
    /// traces; each setter below carries the same attribute.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public sealed override void InitializeCommands()
    {
        // Each Command wraps a parameterless handler of the same name; calling this method again
        // replaces all nine instances through the setters.
        LoanSinglePaymentPastDueCommand = new Command(LoanSinglePaymentPastDueCommandExecute);
        LoanManyPaymentPastDueCommand = new Command(LoanManyPaymentPastDueCommandExecute);
        LoanSinglePaymentPendingCommand = new Command(LoanSinglePaymentPendingCommandExecute);
        LoanManyPaymentPendingCommand = new Command(LoanManyPaymentPendingCommandExecute);
        EbillSinglePaymentPendingCommand = new Command(EbillSinglePaymentPendingCommandExecute);
        EbillManyPaymentPendingCommand = new Command(EbillManyPaymentPendingCommandExecute);
        // The last three commands cover applications rather than payments: one in progress,
        // several in progress, and the applications landing page.
        ApplicationInProgressCommand = new Command(ApplicationInProgressCommandExecute);
        MultipleApplicationInProgressCommand = new Command(MultipleApplicationInProgressCommandExecute);
        YourApplicationLandingPageCommand = new Command(YourApplicationLandingPageCommandExecute);
    }

    /// <summary>
    /// Write-only: there is no getter, so the value set by InitializeCommands is held in
    /// loanSinglePaymentPastDueCommand.
    /// </summary>
    public ICommand LoanSinglePaymentPastDueCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => SetProperty(ref loanSinglePaymentPastDueCommand, value);
    }

    public ICommand LoanManyPaymentPastDueCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => SetProperty(ref loanManyPaymentPastDueCommand, value);
    }

    public ICommand LoanSinglePaymentPendingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => SetProperty(ref loanSinglePaymentPendingCommand, value);
    }

    public ICommand LoanManyPaymentPendingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => SetProperty(ref loanManyPaymentPendingCommand, value);
    }

    /// <summary>
    /// Same pattern for the e-bill pair: only a setter exists, and SetProperty stores into the
    /// matching backing field.
    /// </summary>
    public ICommand EbillSinglePaymentPendingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => SetProperty(ref ebillSinglePaymentPendingCommand, value);
    }

    public ICommand EbillManyPaymentPendingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => SetProperty(ref ebillManyPaymentPendingCommand, value);
    }

    public ICommand ApplicationInProgressCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => SetProperty(ref applicationInProgressCommand, value);
    }

    public ICommand MultipleApplicationInProgressCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => SetProperty(ref multipleApplicationInProgressCommand, value);
    }

    /// <summary>
    /// Last of the nine write-only command properties; like the rest, its value is assigned by
    /// InitializeCommands.
    /// </summary>
    public ICommand YourApplicationLandingPageCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => SetProperty(ref yourApplicationLandingPageCommand, value);
    }
    #endregion
}
