namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    using Jalvitor.Udb.Client.Services;
    using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
    using Jalvitor.Udb.Mobile.Core.Interfaces.General;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
    using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
    using Jalvitor.Udb.Mobile.Utilities.Enumerations;
    using Jalvitor.Udb.Models.Accounts;
    using System;

    /// <summary>
    /// Enrollment info helper.
    /// </summary>
    /// <seealso cref="IEnrollmentInfoHelper" />
    public sealed class EnrollmentInfoHelper : IEnrollmentInfoHelper
    {
        /// <summary>
        /// The selected work flow.
        /// </summary>
        private SDTOptions _selectedWorkFlow;

        /// <summary>
        /// Represents _selectedWorkFlow for the Money Plus process.
        /// </summary>
        private MPOptions _MP_selectedWorkFlow;
        /// <summary>
        ///  Defines the Navigation Service used throughout the app.
        /// </summary>
        private readonly INavigationService _navigationService;

        /// <summary>
        /// Defines the enroll API handler.
        /// </summary>
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IEnrollApiHandler _enrollApiHandler;

        /// <summary>
        /// The command manager.
        /// </summary>
        private readonly ICommandManager _commandManager;

        /// <summary>
        /// The loading service.
        /// </summary>
        private readonly ILoadingService _loadingService;

        /// <summary>
        /// The dialog service.
        /// </summary>
        private readonly IDialogService _dialogService;

        /// <summary>
        /// The application properties.
        /// </summary>
        private readonly IApplicationProperties _applicationProperties;

        /// <summary>
        /// The local storage manager.
        /// </summary>
        private readonly ILocalStorageManager _localStorageManager;

        /// <summary>
        /// Defines the enroll applicant API handler.
        /// </summary>
        private readonly IEnrollApplicantApiHandler _enrollApplicantApiHandler;

        /// <summary>
        /// The enroll applicant document API handler.
        /// </summary>
        private readonly IEnrollApplicantDocumentApiHandler _enrollApplicantDocumentApiHandler;

        /// <summary>
        /// The resource manager.
        /// </summary>
        private readonly IResourceManager _resourceManager;

        /// <summary>
        /// The toast service.
        /// </summary>
        private readonly IToastService _toastService;

        /// <summary>
        /// The layout manager.
        /// </summary>
        private readonly ILayoutManager _layoutManager;

        /// <summary>
        /// The profile service.
        /// </summary>
        private readonly IUdbProfileService _udbProfileService;

        /// <summary>
        /// Preferences service
        /// </summary>
        private readonly IPreferencesService _preferencesService;

        /// <summary>
        /// Refresh Token Helper
        /// </summary>
        private readonly IRefreshTokenHelper _refreshTokenHelper;

        /// <summary>
        /// Defines  the cache service.
        /// </summary>
        private readonly ICacheService _cacheService;

        /// <summary>
        /// Defines  the error service.
        /// </summary>
        private readonly IErrorService _errorService;

        /// <summary>
        /// Defines  the UTM Code service.
        /// </summary>
        private readonly IUtmCodeService _utmCodeService;

        /// <summary>
        /// Defines the local storage key handler.
        /// </summary>
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        /// <summary>
        /// Defines the invest API handler.
        /// </summary>
        private readonly Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IInvestApiHandler _investApiHandler;
        /// <summary>
        /// The selected work flow for the CD process.
        /// </summary>
        private CDOptions _cdSelectedWorkFlow;

        /// <summary>
        /// Workflow enumeration
        /// </summary>
        private WorkflowEnum _workflowEnum;

        /// <summary>
        /// The application id.
        /// </summary>
        private Guid applicationId;

        /// <summary>
        /// The investment account response.
        /// </summary>
        private InvestAccountResponse _investmentAccountResponse;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnrollmentInfoHelper" /> class.
        /// </summary>
        /// <param name="navigationService">The _navigationService.</param>
        /// <param name="enrollApiHandler">The enrollApiHandler.</param>
        /// <param name="commandManager">The _commandManager.</param>
        /// <param name="loadingService">The loadingService.</param>
        /// <param name="dialogService">The _dialogService.</param>
        /// <param name="applicationProperties">The applicationProperties<see cref="IApplicationProperties" />.</param>
        /// <param name="localStorageManager">The localStorageManager<see cref="ILocalStorageManager" />.</param>
        /// <param name="enrollApplicantApiHandler">The enrollApplicantApiHandler<see cref="IEnrollApplicantApiHandler" />.</param>
        /// <param name="enrollApplicantDocumentApiHandler">The enrollApplicantDocumentApiHandler<see cref="IEnrollApplicantDocumentApiHandler" />.</param>
        /// <param name="cacheService">The cacheService<see cref="ICacheService" />.</param>
        /// <param name="errorService">The errorService<see cref="IErrorService" />.</param>
        /// <param name="udbProfileService">The udbProfileService<see cref="IUdbProfileService" />.</param>
        /// <param name="preferencesService">The preferencesService<see cref="IPreferencesService" />.</param>
        /// <param name="resourceManager"></param>
        /// <param name="toastService"></param>
        /// <param name="utmCodeService"></param>
        /// <param name="localStorageKeyHandler"></param>
        /// <param name="refreshTokenHelper"></param>
        /// <param name="investApiHandler"></param>
        public EnrollmentInfoHelper(INavigationService navigationService,
                                    Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.IEnrollApiHandler enrollApiHandler,
                                    ICommandManager commandManager,
                                    ILoadingService loadingService,
                                    IDialogService dialogService,
                                    IApplicationProperties applicationProperties,
                                    ILocalStorageManager localStorageManager,
                                    IEnrollApplicantApiHandler enrollApplicantApiHandler,
                                    IEnrollApplicantDocumentApiHandler enrollApplicantDocumentApiHandler,
                                    ICacheService cacheService,
                                    IErrorService errorService,
                                    IUdbProfileService udbProfileService,
                                    IPreferencesService preferencesService,
                                    IRefreshTokenHelper refreshTokenHelper,
                                    IResourceManager resourceManager,
                                    IToastService toastService,
                                    IUtmCodeService utmCodeService,
                                    ILocalStorageKeyHandler localStorageKeyHandler,
                                    IInvestApiHandler investApiHandler,
                                    ILayoutManager layoutManager)
        {
            // Each dependency is stored exactly as passed, with no null checks, so a null argument
            // only fails when that member is first used. The workflow selections, the workflow
            // enumeration, the application id and the investment account response are not set
            // here, so they keep their type's default value until something assigns them.
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _loadingService = loadingService;
            _dialogService = dialogService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _enrollApplicantApiHandler = enrollApplicantApiHandler;
            _enrollApplicantDocumentApiHandler = enrollApplicantDocumentApiHandler;
            // The this. prefix has no effect here. These fields are assigned the same way as the
            // others.
            this._cacheService = cacheService;
            this._errorService = errorService;
            _udbProfileService = udbProfileService;
            _preferencesService = preferencesService;
            // The signature order differs from the order of the parameter documentation:
            // refreshTokenHelper comes before resourceManager, and layoutManager is last.
            // Positional callers and manual registrations must follow the signature, not the
            // documentation list.
            _refreshTokenHelper = refreshTokenHelper;
            _resourceManager = resourceManager;
            _toastService = toastService;
            _utmCodeService = utmCodeService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _investApiHandler = investApiHandler;
            // layoutManager is the final constructor parameter, even though its field is declared
            // among the earlier services.
            _layoutManager = layoutManager;
        }

        /// <summary>
        /// Checks the employment address.
        /// </summary>
        private void CheckEmployementAddress()
        {
        }
    }
}
