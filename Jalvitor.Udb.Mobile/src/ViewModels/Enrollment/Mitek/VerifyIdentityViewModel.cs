/*
 * This code drives the identity-verification step of enrollment. Its Next command fetches the
 * user's profile, uploads the captured front, back and selfie strings (or the DocumentList entries
 * when isMitekSkip is set) and then advances enrollment. The upload route depends on
 * UseCaseEnrollmentConfig.Enrollment and GlobalFormManager.CurrentFlowType: two-step enrollment
 * and non-workflow flows call SendMultipleDocumentAddIdentityAsync, and workflow flows call the
 * workflow document APIs. After a successful upload, ContinueWorkflowAsync or
 * ContinuePostRegistrationAsync chain further server calls and end with Shell navigation. Failures
 * set the public errorMethod field where shown and call ErrorPopupHandler. NextCommand stays null
 * until InitializeCommands has run.
 */
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Models.Enrollment.JalvitorResult;
using Jalvitor.Udb.Models.Enrollment.Documents;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Models.Profile;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Utilities.Commands;
using Jalvitor.Udb.Mobile.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Mitek
{
    /// <summary>
    /// Derives from EnrollmentBaseViewModel, which receives most of the constructor's services. The
    /// commands, the upload branches and the two continuation methods share the captured image
    /// strings, isMitekSkip and errorMethod.
    /// </summary>
    public sealed class VerifyIdentityViewModel : EnrollmentBaseViewModel
    {
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;
        private readonly INavigationService _navigationService;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly ILocalStorageManager _localStorageManager;
        private IPreferencesService _preferencesService;
        private readonly IProgressDialogService _progressDialogService;
        private readonly IEnrollWorkflowService _enrollWorkflowService;
        private readonly IResourceManager _resourceManager;
        private readonly IMiSnapService _miSnapService;
        private readonly IMainThreadService _mainThreadService;
        private IErrorService _errorService;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly Core.Interfaces.DataService.IRefreshTokenHelper _refreshTokenHelper;
        private readonly IAnalyticService _analyticService;

        /// <summary>
        /// Assigned directly in InitializeCommands, not through the property setter.
        /// </summary>
        private ICommand _verifyIdentityQuestionTappedCommand;

        public ICommand VerifyIdentityQuestionTappedCommand
        {
            get => _verifyIdentityQuestionTappedCommand;
            set => SetProperty(ref _verifyIdentityQuestionTappedCommand, value);
        }

        /// <summary>
        /// Null until InitializeCommands creates it.
        /// </summary>
        public ICommand NextCommand { get; private set; }

        private bool _nextButtonEnabled;

        /// <summary>
        /// Only a setter is exposed, so callers can write this value but cannot read it back
        /// through the property.
        /// </summary>
        public bool NextButtonEnabled
        {
            set => SetProperty(ref _nextButtonEnabled, value);
        }

        /// <summary>
        /// When true, NextCommand uploads DocumentList entries instead of the captured image
        /// strings. ContinueWorkflowAsync then also skips its step messages, the analytics setup
        /// and all redirect navigation.
        /// </summary>
        private bool isMitekSkip = false;

        /// <summary>
        /// Keys are compared with IDDocumentTypes values and values become document names. The skip
        /// uploads turn each entry into one MultipleDocument, and the workflow skip path passes the
        /// whole dictionary.
        /// </summary>
        private Dictionary<string, string> _documentList;

        public Dictionary<string, string> DocumentList
        {
            get => _documentList;
            set => SetProperty(ref _documentList, value);
        }

        /// <summary>
        /// Selfie, front and back image strings sent by the non-skip uploads. _front64 can be
        /// rewritten in place before it is sent.
        /// </summary>
        private string _face64;
        private string _front64;
        private string _back64;
        private bool? _isTakingBack;
        private bool? _isTakingFront;
        private bool? _isSelfieCaptured;
        private float backsizeInMB;
        private float frontSizeInMB;
        private float selfiSizeInMB;

        /// <summary>
        /// Names the step that failed. The field below is set to one of these values before several
        /// of the ErrorPopupHandler calls.
        /// </summary>
        public enum ErrorMethod
        {
            Selfie,
            TakeFront,
            TakeBack,
            NextCommand
        }

        /// <summary>
        /// Public, and it starts at Selfie. The two-step skip failure sets it to Selfie, and
        /// workflow and post-registration failures set it to NextCommand.
        /// </summary>
        public ErrorMethod errorMethod = ErrorMethod.Selfie;

        private bool _shouldAllowReUpload;

        /// <summary>
        /// Stores every injected service except udbManagerService and securityService, which are
        /// passed only to the base constructor. layoutManager, enrollWorkflowService,
        /// miSnapService, xamarinEssentialsService, refreshTokenHelper and analyticService are kept
        /// only here.
        /// </summary>
        public VerifyIdentityViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ILayoutManager layoutManager, IEnrollWorkflowService enrollWorkflowService, IMiSnapService miSnapService, IXamarinEssentialsService xamarinEssentialsService, IRefreshTokenHelper refreshTokenHelper, IAnalyticService analyticService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _dialogService = dialogService;
            _alertService = alertService;
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _commandManager = commandManager;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _applicationProperties = applicationProperties;
            _localStorageManager = localStorageManager;
            _preferencesService = preferencesService;
            _progressDialogService = progressDialogService;
            _enrollWorkflowService = enrollWorkflowService;
            _resourceManager = resourceManager;
            _miSnapService = miSnapService;
            _mainThreadService = mainThreadService;
            _errorService = errorService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _refreshTokenHelper = refreshTokenHelper;
            _analyticService = analyticService;
        }

        public override void InitializeCommands()
        {
            // Base commands are created first, so the two commands below are added on top of them.
            base.InitializeCommands();
            // Writing the backing field skips the property setter, so SetProperty is not called
            // for this assignment.
            _verifyIdentityQuestionTappedCommand = AsyncCommand.Create(OnVerifyIdentityQuestionTappedCommand);
            // Shows loading, fetches the profile, uploads documents by enrollment mode and flow
            // type, then either navigates or hands off to a continuation method. Every branch
            // reads the shared image strings or DocumentList as they are when the command runs.
            NextCommand = _commandManager.CreateCommand(async () =>
            {



                // HideLoading is called only once in this class, on
                // ContinuePostRegistrationAsync's CaseSuccess path.
                _loadingService.ShowLoading();

                #region Get User Info 

                // The token is reached through null-conditionals, so a missing profile or token
                // passes null. The returned user is reused by every upload and both continuation
                // methods.
                var user = await _enrollApiHandler.GetNewUdbProfileUserAdminViewAsync(_applicationProperties.UserProfile?.Token?.AccessToken);

                #endregion

                #region Send Documents

                // Two-step enrollment ends on this page by navigating to the retake-success
                // sub-page. The default case branches on flow type and continues with server-side
                // update chains.
                switch (UseCaseEnrollmentConfig.Enrollment)
                {
                    case Enrollment.TwoFormSteps:
                        if (isMitekSkip)
                        {
                            // One MultipleDocument per DocumentList entry, named by value and
                            // typed by key. In a workflow flow, Front and Back use
                            // ResourceConstant.LeftIcon as their name. For example, {Front:"a",
                            // Selfie:"b"} in a workflow flow yields (LeftIcon, Front) and (b,
                            // Selfie).
                            var particularDocument = new List<MultipleDocument>();
                            foreach (var d in DocumentList)
                            {
                                if (GlobalFormManager.CurrentFlowType == FormFlowType.WorkFlow &&
                                    (d.Key == IDDocumentTypes.Front || d.Key == IDDocumentTypes.Back))
                                {
                                    particularDocument.Add(new MultipleDocument { Name = ResourceConstant.LeftIcon, Type = d.Key });
                                    continue;
                                }

                                particularDocument.Add(new MultipleDocument { Name = d.Value, Type = d.Key });
                            }

                            var skipIdResult = await _enrollApiHandler.SendMultipleDocumentAddIdentityAsync(
                                user,
                                particularDocument,
                                _applicationProperties.UserProfile?.Token?.AccessToken
                                );



                            // The pattern matches only a non-null result whose IsSuccessful is
                            // true. In the else branch, a null result shows the red progress
                            // dialog and a non-null failure shows its server message.
                            if (skipIdResult is { IsSuccessful: true })
                            {
                                NavigationMap(SubPages.Registration_RetakeSuccess);
                            }
                            else
                            {
                                errorMethod = ErrorMethod.Selfie;
                                if (skipIdResult is not null)
                                    await ErrorPopupHandler(skipIdResult.Message);
                                else
                                    _progressDialogService.ShowOrUpdate("Something went wrong", "Please wait...", Palette.RedColor, null);
                            }
                        }
                        else
                        {
                            //Fixed credential exchange error for DocumentDetectMetadata
                            string concatenatedString = _front64;
                            // "\\" in the literal is one backslash, so this searches for the
                            // escape sequence written out as text, not for the control character.
                            // If the text is absent, _front64 is sent unchanged.
                            int startIndex = concatenatedString.IndexOf("\\u001E]");
                            if (startIndex != -1)
                            {
                                // Text before the marker is kept as is and becomes the prefix of
                                // the rebuilt string.
                                string frontText = concatenatedString.Substring(0, startIndex);

                                // Extract the part after the removed string
                                string remainingText = concatenatedString.Substring(startIndex + UseCaseEnrollmentConfig.CredentialExchange.Length);
                                // Collects the characters rebuilt from the first field after the
                                // marker.
                                string base64String = "";

                                // Both written-out separators become '#', so Split yields fields.
                                // Only the first non-empty trimmed field is kept; for example "#
                                // abc#def" gives "abc" and "def" is dropped.
                                remainingText = remainingText.Replace("\\u001E", "#")
                                    .Replace("\\u001D", "#");
                                var document = remainingText
                                    .Split('#')
                                    .Select(part => part.Trim())
                                    .Where(part => !string.IsNullOrEmpty(part))
                                    .FirstOrDefault();
                                // Where is true only for non-empty parts, so a non-null document
                                // is also non-empty.
                                if (!string.IsNullOrEmpty(document))
                                {
                                    // Each pass parses the three characters at i with
                                    // Convert.ToInt32 and appends the character with that code.
                                    // When document.Length - 1 > i + 4, it also appends the two
                                    // characters at i + 3 and i + 4. ToInt32 throws
                                    // FormatException for non-numeric text, and that exception
                                    // leaves the command lambda. The loop stops once fewer than
                                    // three characters remain from i.
                                    for (int i = 0; i < document.Length - 2; i += 3)
                                    {
                                        base64String += Convert.ToChar(Convert.ToInt32(document.Substring(i, 3)));
                                        if (document.Length - 1 > i + 4)
                                        {
                                            base64String += document[(i + 3)..(i + 5)];
                                        }
                                    }
                                }
                                // When no field was found, _front64 keeps its original value,
                                // marker included.
                                if(document is not null)
                                    _front64 = $"{frontText}{base64String}";
                            }
                                #region Send MultipleDocumentAddIdentityAsync

                                // The Front slot carries ResourceConstant.LeftIcon, and the
                                // rewritten front string is sent as FrontVideo.
                                var res = await _enrollApiHandler.SendMultipleDocumentAddIdentityAsync(
                                    user,
                                    new List<MultipleDocument>()
                                    {
                                    new MultipleDocument {Name = ResourceConstant.LeftIcon, Type = IDDocumentTypes.Front},
                                    new MultipleDocument {Name = _back64, Type = IDDocumentTypes.Back},
                                    new MultipleDocument {Name = _face64, Type = IDDocumentTypes.Selfie},
                                    new MultipleDocument {Name = _front64, Type = IDDocumentTypes.FrontVideo},
                                    }, _applicationProperties.UserProfile?.Token?.AccessToken);

                            // This branch leaves errorMethod unchanged on failure.
                            if (res is { IsSuccessful: true })
                            {
                                NavigationMap(SubPages.Registration_RetakeSuccess);
                            }
                            else
                            {
                                if (res is not null)
                                    await ErrorPopupHandler(res.Message);
                                else
                                    _progressDialogService.ShowOrUpdate("Something went wrong", "Please wait...", Palette.RedColor, null);
                            }

                            #endregion

                        }

                        break;

                    default:

                        // Workflow flows use the workflow document APIs and ContinueWorkflowAsync.
                        // All other flows use SendMultipleDocumentAddIdentityAsync and
                        // ContinuePostRegistrationAsync.
                        switch (GlobalFormManager.CurrentFlowType)
                        {
                            case FormFlowType.WorkFlow:
                                if (isMitekSkip)
                                {
                                    // The whole DocumentList goes in one call, and success is
                                    // judged by the result's OnSuccess extension.
                                    var skipIdResult = await _enrollApiHandler.AddWorkflowIdDocumentAsync(DocumentList);

                                    //ScanIDPage call once only.
                                    if (skipIdResult.OnSuccess())
                                    {
                                        // Runs the five-call workflow chain with the same user
                                        // fetched above.
                                        await ContinueWorkflowAsync(user);
                                    }
                                    else
                                    {
                                        // DefaultDisplayMessage! only silences the nullable
                                        // warning; it does not make the value non-null.
                                        errorMethod = ErrorMethod.NextCommand;
                                        await ErrorPopupHandler(skipIdResult.DefaultDisplayMessage!);
                                    }
                                }
                                else
                                {
                                    // The three strings are sent raw, because the front-string
                                    // rewrite runs only in the non-workflow and two-step paths.
                                    var res = await _enrollApiHandler.AddWorkflowIdVerificationDocumentsAsync(_front64, _back64, _face64);

                                    if (res.OnSuccess())
                                    {
                                        await ContinueWorkflowAsync(user);
                                    }
                                    else
                                    {
                                        // Recorded before the popup, so errorMethod already shows
                                        // the Next step failed when ErrorPopupHandler runs.
                                        errorMethod = ErrorMethod.NextCommand;
                                        await ErrorPopupHandler(res.DefaultDisplayMessage!);
                                    }
                                }
                                break;
                            default:
                                if (isMitekSkip)
                                {
                                    // Builds the same per-entry list as the two-step skip path,
                                    // with the same LeftIcon substitution for workflow Front and
                                    // Back keys.
                                    var particularDocument = new List<MultipleDocument>();
                                    foreach (var d in DocumentList)
                                    {
                                        if (GlobalFormManager.CurrentFlowType == FormFlowType.WorkFlow &&
                                            (d.Key == IDDocumentTypes.Front || d.Key == IDDocumentTypes.Back))
                                        {
                                            particularDocument.Add(new MultipleDocument { Name = ResourceConstant.LeftIcon, Type = d.Key });
                                            continue;
                                        }

                                        particularDocument.Add(new MultipleDocument { Name = d.Value, Type = d.Key });
                                    }
                                    var skipIdResult = await _enrollApiHandler.SendMultipleDocumentAddIdentityAsync(
                                    user,
                                     particularDocument,
                                    _applicationProperties.UserProfile?.Token?.AccessToken
                                    );

                                    //ScanIDPage call once only.
                                    if (skipIdResult is { IsSuccessful: true })
                                    {
                                        // Runs the post-registration update chain; any failure
                                        // inside it is reported there.
                                        await ContinuePostRegistrationAsync(user);
                                    }
                                    else
                                    {
                                        // errorMethod is not set on this failure path.
                                        if (skipIdResult is not null)
                                            await ErrorPopupHandler(skipIdResult.Message);
                                        else
                                            _progressDialogService.ShowOrUpdate("Something went wrong", "Please wait...", Palette.RedColor, null);
                                    }
                                }
                                else
                                {
                                    //Fixed credential exchange error for DocumentDetectMetadata
                                    string concatenatedString = _front64;
                                    // Same rewrite as the two-step branch: find the written-out
                                    // marker, keep the prefix and rebuild the first field after
                                    // it.
                                    int startIndex = concatenatedString.IndexOf("\\u001E]");
                                    if (startIndex != -1)
                                    {
                                        string frontText = concatenatedString.Substring(0, startIndex);

                                        // Extract the part after the removed string
                                        string remainingText = concatenatedString.Substring(startIndex + UseCaseEnrollmentConfig.CredentialExchange.Length);
                                        string base64String = "";

                                        remainingText = remainingText.Replace("\\u001E", "#")
                                            .Replace("\\u001D", "#");
                                        var document = remainingText
                                            .Split('#')
                                            .Select(part => part.Trim())
                                            .Where(part => !string.IsNullOrEmpty(part))
                                            .FirstOrDefault();

                                        if (!string.IsNullOrEmpty(document))
                                        {
                                            for (int i = 0; i < document.Length - 2; i += 3)
                                            {
                                                base64String += Convert.ToChar(Convert.ToInt32(document.Substring(i, 3)));
                                                if (document.Length - 1 > i + 4)
                                                {
                                                    base64String += document[(i + 3)..(i + 5)];
                                                }
                                            }
                                        }
                                        if (document is not null)
                                            _front64 = $"{frontText}{base64String}";
                                    }

                                        // Unlike the two-step branch, the rewritten front string
                                        // goes in the Front slot and no FrontVideo entry is sent.
                                        var results = await _enrollApiHandler.SendMultipleDocumentAddIdentityAsync(user,
                                            new List<MultipleDocument>
                                            {
                                            new MultipleDocument
                                            {
                                                Name = _front64, Type = IDDocumentTypes.Front
                                            },
                                            new MultipleDocument
                                            {
                                                Name = _back64, Type = IDDocumentTypes.Back
                                            },
                                            new MultipleDocument
                                            {
                                                Name = _face64, Type = IDDocumentTypes.Selfie
                                            },

                                        }, _applicationProperties.UserProfile?.Token?.AccessToken);

                                        if (results is { IsSuccessful: true })
                                        {
                                            await ContinuePostRegistrationAsync(user);
                                        }
                                        else
                                        {
                                            // Set before the popup so the failure is attributed to
                                            // the Next step.
                                            errorMethod = ErrorMethod.NextCommand;
                                            if (results is not null)
                                                await ErrorPopupHandler(results.Message);
                                            else
                                                _progressDialogService.ShowOrUpdate("Something went wrong", "Please wait...", Palette.RedColor, null);
                                        }

                                    // Runs after every non-skip outcome, including after
                                    // ContinuePostRegistrationAsync has navigated away.
                                    errorMethod = ErrorMethod.NextCommand;
                                }

                                break;
                        }
                        break;
                }

                #endregion                

            });
        }

        public override void Initialize()
        {
            // Base initialization runs first, then the screen is tracked under the class name
            // "VerifyIdentityViewModel".
            base.Initialize();
            _analyticService.TrackScreen(nameof(VerifyIdentityViewModel));
        }

        /// <summary>
        /// Because this is async void, the caller cannot await the popup, and exceptions from
        /// PushPopupAsync are not returned as a task.
        /// </summary>
        private async void OnVerifyIdentityQuestionTappedCommand()
        {
            await _navigationService.PushPopupAsync(PopUpPage.VerifyUploadIDInfoPopUpPage);

        }
        /// <summary>
        /// Makes five server calls in order: continue, update, continue, continue, update. Each
        /// call runs only if the one before it succeeded. Unless isMitekSkip is set, each call is
        /// labelled k of ContinueWorkflowTotalSteps in the progress dialog. Any failure falls
        /// through to the shared error popup at the end.
        /// </summary>
        private async Task ContinueWorkflowAsync(UdbUser user)
        {
            if(isMitekSkip == false)
                _progressDialogService.UpdateMessage("Verification", $"{GlobalResources.Update_Profile}(1/{IdentityConstants.ContinueWorkflowTotalSteps})");

            // First workflow advance; workflowResponse is reused for the later advances and for
            // the final error message.
            var workflowResponse = await _enrollWorkflowService.ContinueWorkflowAsync();
            if (workflowResponse.OnSuccess())
            {
                if(isMitekSkip == false)
                    _progressDialogService.UpdateMessage("Update Profile", $"{GlobalResources.Update_Profile}(2/{IdentityConstants.ContinueWorkflowTotalSteps})");
                // The user object from NextCommand is sent again after the first advance.
                var updateResponse = await _enrollApiHandler.UpdateWorkflowUserAdminViewAsync(user);
                if (updateResponse.OnSuccess())
                {
                    if (isMitekSkip == false)
                        _progressDialogService.UpdateMessage("Confirm Identity", $"{GlobalResources.Update_Profile}(3/{IdentityConstants.ContinueWorkflowTotalSteps})");
                    // Second advance, run only after the update succeeds.
                    workflowResponse = await _enrollWorkflowService.ContinueWorkflowAsync();
                    if(workflowResponse.OnSuccess())
                    {
                        if(isMitekSkip == false)
                            _progressDialogService.UpdateMessage("De establish", $"{GlobalResources.Update_Profile}(4/{IdentityConstants.ContinueWorkflowTotalSteps})");
                        // Third advance, run only after the second succeeds.
                        workflowResponse = await _enrollWorkflowService.ContinueWorkflowAsync();
                        if(workflowResponse.OnSuccess())
                        {
                            if(isMitekSkip == false)
                                _progressDialogService.UpdateMessage("Update Profile", $"{GlobalResources.Update_Profile}(5/{IdentityConstants.ContinueWorkflowTotalSteps})");
                            // Second update; its success leads to the success alert and
                            // navigation.
                            updateResponse = await _enrollApiHandler.UpdateWorkflowUserAdminViewAsync(user);
                            if(updateResponse.OnSuccess())
                            {
                                if (isMitekSkip == false)
                                {
                                    //Pendo
                                    await _xamarinEssentialsService.SetLocationPermission();
                                    // The analytics visitor string is the device id, then " - ",
                                    // then the account email.
                                    var deviceId = _applicationProperties.DeviceId;
                                    var currentuser = deviceId + " - " + _applicationProperties.CurrentUserAccountDetails.Email;
                                    var calnezoLatitude = _applicationProperties.Latitude;
                                    var calnezoLongitude = _applicationProperties.Longitude;
                                    // Keeps the text before the first '.'. For example 12.75 gives
                                    // "12" and -3.5 gives "-3". A null value gives new string[1],
                                    // whose only element is null, so the floor string is null.
                                    string[] latitude = calnezoLatitude is not null ? calnezoLatitude.ToString().Split(".") : new string[1];
                                    string latitudeFloor = latitude[0];

                                    string[] longitude = calnezoLongitude is not null ? calnezoLongitude.ToString().Split(".") : new string[1];
                                    string longitudeFloor = longitude[0];
                                    // The analytics setup gets the app key, the visitor string,
                                    // "Mobile" twice, today's local date as yyyyMMdd, the user
                                    // name, device id, the two whole-number parts and the member
                                    // number as text.
                                    PendoHelpers.SetUpPendo("YOUR_PENDO_APP_KEY",
                                        currentuser, "Mobile",
                                        "Mobile",
                                        DateTime.Now.ToString("yyyyMMdd"),
                                        _applicationProperties.CurrentUserName,
                                        deviceId, latitudeFloor, longitudeFloor,
                                        _applicationProperties.CurrentUserAccountDetails.MemberNumber.ToString());
                                }
                                // Shown in both skip and non-skip modes; in skip mode the method
                                // returns after it without navigating.
                                await _dialogService.DisplayAlertAsync(GlobalResources.Success, GlobalResources.ApplicationReceivedAndVerified, GlobalResources.Close);

                                // Deeplinking
                                if(isMitekSkip == false)
                                {
                                    // Case-insensitive match with the HomeTab.Transfer name. A
                                    // null RedirectTo gives null, and null == true is false, so
                                    // the branch is skipped.
                                    if (_applicationProperties.RedirectTo?.Equals(Enum.GetName(typeof(HomeTab), HomeTab.Transfer),
                                            StringComparison.InvariantCultureIgnoreCase) == true)
                                    {
                                        var deepLink = new MenuModel
                                        {
                                            RedirectTo = Enum.GetName(typeof(HomeTab), HomeTab.Transfer),
                                            LoginMemberTab = Enum.GetName(typeof(LoginHomeTab), LoginHomeTab.Transfer)
                                        };

                                        // Cleared before navigating, so the same redirect is not
                                        // acted on again.
                                        _applicationProperties.RedirectTo = null;

                                        // BeginInvokeOnMainThread queues the navigation without
                                        // awaiting GoToAsync, so the method returns straight away.
                                        _mainThreadService.BeginInvokeOnMainThread(() => Shell.Current.GoToAsync("///LogIn",
                                            new Dictionary<string, object>
                                            {
                                        { "deeplink", deepLink },
                                        { "onlogin", true }
                                            }));

                                        return;
                                    }

                                    // Two-step enrollment returns to login with the EnrollScreen
                                    // login flow instead of the case-success page.
                                    if (UseCaseEnrollmentConfig.Enrollment is Enrollment.TwoFormSteps)
                                    {
                                        _applicationProperties.RedirectTo = null;

                                        // Unlike the deep-link path, this navigation is awaited on
                                        // the main thread before returning.
                                        await _mainThreadService.InvokeOnMainThreadAsync(async () => await Shell.Current.GoToAsync("//LogIn",
                                            new Dictionary<string, object>
                                            {
                                                {
                                                    "onlogin", true
                                                },
                                                {
                                                    "LoginFlow", FormLoginFlowType.EnrollScreen
                                                }
                                            }));
                                        return;
                                    }


                                    // Default outcome: clear the redirect, then go to the
                                    // case-success page with onlogin set.
                                    _applicationProperties.RedirectTo = null;

                                    await _mainThreadService.InvokeOnMainThreadAsync(async () =>
                                        await Shell.Current.GoToAsync("//CaseSuccess",
                                            new Dictionary<string, object>
                                            {
                                            {
                                                "onlogin", true
                                            }
                                            }));
                                    _applicationProperties.RedirectTo = null;
                                }

                                    // Returning here is the only way past the shared error popup
                                    // once the fifth call has succeeded.
                                    return;
                            }
                        }
                    }
                    
                }
            }

            // Reached when any call in the chain fails. workflowResponse holds the latest
            // ContinueWorkflowAsync result, even when the call that failed was an update.
            errorMethod = ErrorMethod.NextCommand;
            await ErrorPopupHandler(workflowResponse.DefaultDisplayMessage!); //message box to display failed
        }

        // update profile when continueworkkflow errored 
        private async Task ContinuePostRegistrationAsync(UdbUser user)
        {
            // Runs two UpdateWorkflowUserAdminViewAsync calls with the same user, each announced
            // by a white progress dialog. If both succeed, it navigates exactly as
            // ContinueWorkflowAsync does, without any skip-mode gating.
            _progressDialogService.ShowOrUpdate("Verification", $"{GlobalResources.Update_Profile}", Palette.WhiteColor, null);

            var updateResponse = await _enrollApiHandler.UpdateWorkflowUserAdminViewAsync(user);
            if (updateResponse.OnSuccess())
            {
                // The second update runs only after the first succeeds and reuses updateResponse.
                _progressDialogService.ShowOrUpdate("De establish", $"{GlobalResources.Update_Profile}", Palette.WhiteColor, null);

                updateResponse = await _enrollApiHandler.UpdateWorkflowUserAdminViewAsync(user);
                if (updateResponse.OnSuccess())
                {
                    // Alert shown before any of the three navigation outcomes.
                    await _dialogService.DisplayAlertAsync(GlobalResources.Success, GlobalResources.ApplicationReceivedAndVerified, GlobalResources.Close);

                    // Deeplinking
                    if (_applicationProperties.RedirectTo?.Equals(Enum.GetName(typeof(HomeTab),
                            HomeTab.Transfer), StringComparison.InvariantCultureIgnoreCase) == true)
                    {
                        var deepLink = new MenuModel
                        {
                            RedirectTo = Enum.GetName(typeof(HomeTab), HomeTab.Transfer),
                            LoginMemberTab = Enum.GetName(typeof(LoginHomeTab), LoginHomeTab.Transfer)
                        };

                        _applicationProperties.RedirectTo = null;

                        // Queued without awaiting, so the method returns before the navigation
                        // completes.
                        _mainThreadService.BeginInvokeOnMainThread(() => Shell.Current.GoToAsync("///LogIn",
                            new Dictionary<string, object>
                            {
                                { "deeplink", deepLink },
                                { "onlogin", true }
                            }));

                        return;
                    }

                    if (UseCaseEnrollmentConfig.Enrollment is Enrollment.TwoFormSteps)
                    {
                        _applicationProperties.RedirectTo = null;
                        // Awaited on the main thread, so the return happens after GoToAsync
                        // finishes.
                        await _mainThreadService.InvokeOnMainThreadAsync(async () => await Shell.Current.GoToAsync("//LogIn",
                            new Dictionary<string, object>
                            {
                                {
                                    "onlogin", true
                                },
                                {
                                    "LoginFlow", FormLoginFlowType.EnrollScreen
                                }
                            }));
                        return;
                    }


                    _applicationProperties.RedirectTo = null;

                    await _mainThreadService.InvokeOnMainThreadAsync(async () =>
                        await Shell.Current.GoToAsync("//CaseSuccess",
                            new Dictionary<string, object>
                            {
                                {
                                    "onlogin", true
                                }
                            }));

                    _applicationProperties.RedirectTo = null;

                    // Ends the loading started in NextCommand; the deep-link and two-step exits
                    // return before reaching this call.
                    _loadingService.HideLoading();
                    return;
                }

            }

            errorMethod = ErrorMethod.NextCommand;
            // Reached when either update fails; updateResponse holds the failing call's result,
            // whose message is shown.
            await ErrorPopupHandler(updateResponse.DefaultDisplayMessage!);
        }
    }
}
