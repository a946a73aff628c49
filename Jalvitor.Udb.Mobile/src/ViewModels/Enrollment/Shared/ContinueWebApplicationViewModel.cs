/*
 * Backs a screen that tells the user an account application was already started on the website.
 * When navigation delivers query attributes, it reads the stored user account model and calls the
 * enroll API to launch the application. The joint path sends owner and co-owner details, while the
 * single path sends the member number. It keeps the first returned application ID, which
 * GoToWebCommand later appends to a resource URL and opens. IsJointDeepLink must be set before
 * ApplyQueryAttributes runs, since it picks the branch. Failures show an error popup wired to
 * CloseCommand and CrossButtonCommand, which other code assigns.
 */
using Jalvitor.Financial.Portal.Api.Core;
using Jalvitor.Integration.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Models.Common;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Shiny;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Timers;
using EnrollmentConstants = Jalvitor.Udb.Mobile.Core.Utilities.Constants.EnrollmentConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    public sealed class ContinueWebApplicationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IResourceManager _resourceManager;
        private readonly IToastService _toastService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private string _productCode;
        private string _activeApplicationText = "You have an existing started application. Please continue to the website to finish opening your account.";
        private string _activeApplicationSubText = "Note: You are continuing an application done on our website";
        private string _remindMeLaterText = "I will continue on the website later";
        /// <summary>
        /// Holds its default value until ApplyQueryAttributes stores the first launched
        /// application's ID; OnGoToWebCommand reads this field directly to build the URL.
        /// </summary>
        private Guid _applicationID;
        private bool _isJointDeeplink;

        #endregion

        #region Properties

        public ICommand GoToWebCommand { get; private set; }
        /// <summary>
        /// Set from outside and never invoked here; it is only handed to the error popup, together
        /// with CrossButtonCommand, as that popup's actions.
        /// </summary>
        public ICommand CloseCommand { private get; set; }

        public ICommand CrossButtonCommand { private get; set; }

        /// <summary>
        /// Filled from the stored account data during ApplyQueryAttributes; the getter is private,
        /// so outside code can set it but not read it back.
        /// </summary>
        public string ProductCode { private get => _productCode; set => SetProperty(ref _productCode, value); }
        public string ActiveApplicationText { get => _activeApplicationText; set => SetProperty(ref _activeApplicationText, value); }

        public string ActiveApplicationSubText { get => _activeApplicationSubText; set => SetProperty(ref _activeApplicationSubText, value); }

        public Guid ApplicationID { private get => _applicationID; set => SetProperty(ref _applicationID, value); }

        /// <summary>
        /// Read once in ApplyQueryAttributes to choose between the joint launch with two requests
        /// and the single-member launch.
        /// </summary>
        public bool IsJointDeepLink { private get => _isJointDeeplink; set => SetProperty(ref _isJointDeeplink, value); }
        public string RemindMeLaterText { get => _remindMeLaterText; set => SetProperty(ref _remindMeLaterText, value); }

        #endregion

        #region Constructor

        /// <summary>
        /// The error service defaults to null, yet both failure paths in ApplyQueryAttributes call
        /// it, so callers reaching those paths need to supply one.
        /// </summary>
        public ContinueWebApplicationViewModel(
            INavigationService navigationService,
            IEnrollApiHandler enrollApiHandler,
            IEnrollmentInfoHelper enrollmentInfoHelper,
            ILoadingService loadingService,
            IResourceManager resourceManager,
            IToastService toastService,
            IXamarinEssentialsService xamarinEssentialsService,
            IErrorService errorService = null)
        {
            _navigationService = navigationService;
            _errorService = errorService;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _enrollApiHandler = enrollApiHandler;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
            // The override callback ignores both its arguments, so the navigation service receives
            // an empty handler for this view model type.
            _navigationService.RegisterNavigationStackOverride(typeof(ContinueWebApplicationViewModel), (from, to) => { });
            _toastService = toastService;
            _xamarinEssentialsService = xamarinEssentialsService;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs data setup before command setup; InitializeData is currently empty, so only the
        /// command wiring has an effect.
        /// </summary>
        public sealed override void Initialize()
        {
            InitializeData();
            InitializeCommands();
        }

        public void InitializeData()
        {
        }

        public sealed override void InitializeCommands()
        {
            // GoToWebCommand is the only command created here; the close and cross commands arrive
            // through their public setters.
            GoToWebCommand = new Command(OnGoToWebCommand);
        }

        /// <summary>
        /// As an async void method it cannot be awaited, and any exception escaping it would reach
        /// the synchronization context, so the whole body is wrapped in try/catch/finally.
        /// </summary>
        public async void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            try
            {
                await _navigationService.PopPopupAsync();

                // The finally block clears this flag on every exit: the early return for a missing
                // model, both result paths, and the catch.
                IsLoading = true;
                UserAccountModel userAccountModel = _enrollmentInfoHelper.GetEntireUserAccountModel();
                // With no stored account model the method returns quietly: no error popup, and
                // IsLoading is cleared on the way out.
                if (userAccountModel == null)
                    return;
                ProductCode = userAccountModel.AccountData.ProductCode;
                List<LaunchApplicationData> launchApplicationDatas = null;
                if (IsJointDeepLink)
                {
                    // The order is fixed: the owner request comes first and the co-owner request
                    // second, each built only from the stored account data.
                    List<LaunchApplicationRequest> launchApplicationRequestsSharedOwner = new List<LaunchApplicationRequest>()
                    {
                        new LaunchApplicationRequest()
                        {
                            Email = userAccountModel.AccountData.OwnerEmail,
                            FirstName = userAccountModel.AccountData.OwnerFirstName,
                            LastName = userAccountModel.AccountData.OwnerLastName,
                            MemberNumber = userAccountModel.AccountData.OwnerMemberNumber
                        },
                        new LaunchApplicationRequest()
                        {
                            Email = userAccountModel.AccountData.CoOwnerEmail,
                            FirstName = userAccountModel.AccountData.CoOwnerFirstName,
                            LastName = userAccountModel.AccountData.CoOwnerLastName,
                            MemberNumber = userAccountModel.AccountData.CoOwnerMemberNumber
                        }
                    };
                    // Passes a fresh AccountData with only the member class id set to INDIVIDUAL,
                    // rather than the stored AccountData that the single path uses.
                    launchApplicationDatas = await _enrollApiHandler.LaunchApplicationJointAsync(launchApplicationRequestsSharedOwner, CancellationToken.None, new AccountData() { LegalEntityTypeProductGroupAssociationId = (int)EnrollmentConstants.MemberClassType.INDIVIDUAL }, false);
                }
                else
                {
                    // The single-owner path looks up the member number asynchronously, then
                    // launches with it and the stored AccountData.
                    var memberNumberResult = await _enrollmentInfoHelper.GetMemberNumber();
                    launchApplicationDatas = await _enrollApiHandler.LaunchApplicationAsync(memberNumberResult, userAccountModel.AccountData, CancellationToken.None);
                }

                // A null list makes Count evaluate to a null int?, and null > 0 is false, so a
                // null list and an empty list both fall through to the error popup.
                if (launchApplicationDatas?.Count > 0)
                {
                    // Only the first returned entry is used; any further entries are ignored.
                    var applicationData = launchApplicationDatas[0];
                    ApplicationID = applicationData.ApplicationID;
                    await _navigationService.PopPopupAsync();
                    return;
                }
                await _navigationService.PopPopupAsync();
                _errorService.TriggerErrorPopupWithMsg(EnrollErrorHandlingService.EnrollStringsConst.LaunchApplicationErrorTitle, EnrollErrorHandlingService.EnrollStringsConst.LaunchApplicationErrorBody, CloseCommand, CrossButtonCommand);
            }
            catch (Exception ex)
            {
                // The exception is written only to debug output; the user sees the same error
                // popup as for an empty result.
                System.Diagnostics.Debug.WriteLine(ex.StackTrace);
                await _navigationService.PopPopupAsync();
                _errorService.TriggerErrorPopupWithMsg(EnrollErrorHandlingService.EnrollStringsConst.LaunchApplicationErrorTitle, EnrollErrorHandlingService.EnrollStringsConst.LaunchApplicationErrorBody, CloseCommand, CrossButtonCommand);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// The popup is popped before the URL is built, so it closes even if opening the browser
        /// later fails.
        /// </summary>
        private async void OnGoToWebCommand()
        {
            await _navigationService.PopPopupAsync();
            var applicationUrl = _resourceManager.GetString("StartedApplicationUrl");
            // The Guid is formatted with its default ToString, hyphenated 32-digit hex, directly
            // after the resource string, so the resource value must end where the ID should begin.
            string fullURL = $"{applicationUrl}{_applicationID}";
            try
            {
                System.Diagnostics.Debug.WriteLine(fullURL);
                await Launcher.OpenAsync(fullURL);
            }
            catch (Exception ex)
            {
                // Launch failures are only written to debug output; the popup is already gone and
                // no message reaches the user.
                System.Diagnostics.Debug.WriteLine(ex.StackTrace);
            }
        }

        #endregion
    }
}
