/*
 * Lets the user review a captured check deposit and submit it. ApplyQueryAttributes can replace
 * the request that Initialize created with one deserialized from the query, and it sets whether
 * the screen was reached through the intercept path. OnAppearing then fills the bound images, date
 * and amount. On the intercept path, the images are fetched from the server and copied into the
 * request; otherwise they come from the request itself. SubmitDepositCommand posts the request and
 * routes by outcome: a soft risk result goes to the error screen, any other accepted result to the
 * initiated screen, and a failed response to the error service.
 */
using Jalvitor.Udb.Models.RemoteDeposit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.RemoteDeposit;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class CheckDepositReviewViewModel : Core.ViewModels.BaseViewModel, Xamarin.Forms.IQueryAttributable
    {
        #region Private Members

        readonly Core.Interfaces.Helpers.ILocalStorageKeyHandler _localStorageKeyHandler;
        readonly Core.Interfaces.General.INavigationService _navigationService;
        readonly Core.Interfaces.Helpers.Api.IAccountApiHandler _accountApiHandler;
        readonly Core.Interfaces.Helpers.ICommandManager _commandManager;
        readonly Core.Interfaces.Helpers.ILayoutManager _layoutManager;
        readonly Core.Interfaces.General.IErrorService _errorService;
        readonly Core.Interfaces.General.IDialogService _dialogService;

        string _depositDate;
        string _amounts;
        readonly Core.Interfaces.Helpers.Api.IRemoteDepositeApiHandler _remoteDepositApiHandler;
        readonly Core.Interfaces.General.ILoadingService _loadingService;
        SingleDepositRequest _singleDepositRequest;
        ImageSource _backCameraImageSource;
        ImageSource _frontCameraImageSource;
        /// <summary>
        /// Set only by ApplyQueryAttributes from BY_ISINTERCEPT and read only by OnAppearing to
        /// choose where the check images come from.
        /// </summary>
        bool _fromIntercept;
        #endregion

        #region ICommand
        ICommand _SubmitDepositCommand;
        public ICommand SubmitDepositCommand { get => _SubmitDepositCommand; set => SetProperty(ref _SubmitDepositCommand, value); }

        public ICommand CloseCommand { get; private set; }
        #endregion

        public Core.Interfaces.Helpers.ILayoutManager LayoutManager { get; }
        public SingleDepositRequest SingleDeposit { set => SetProperty(ref _singleDepositRequest, value); }

        public ImageSource BackCameraImageSource { set => SetProperty(ref _backCameraImageSource, value); }
        public ImageSource FrontCameraImageSource { set => SetProperty(ref _frontCameraImageSource, value); }

        public string Amounts { get => _amounts; set => SetProperty(ref _amounts, value); }
        public string DepositDate { get => _depositDate; set => SetProperty(ref _depositDate, value); }

        #region Constructors
        public CheckDepositReviewViewModel(Core.Interfaces.Helpers.ILocalStorageKeyHandler localStorageKeyHandler,
                                                               Core.Interfaces.General.INavigationService navigationService,
                                                               Core.Interfaces.Helpers.Api.IAccountApiHandler accountApiHandler,
                                                               Core.Interfaces.Helpers.ICommandManager commandManager,
                                                               Core.Interfaces.Helpers.ILayoutManager layoutManager,
                                                               Core.Interfaces.Helpers.Api.IRemoteDepositeApiHandler udbRemoteDepositService,
                                                               Core.Interfaces.General.ILoadingService loadingService,
                                                               Core.Interfaces.General.IErrorService errorService,
                                                               Core.Interfaces.General.IDialogService dialogService,
                                                               Core.Interfaces.Helpers.INightlyMaintenanceService nightlyMaintenanceService)
        {
            _localStorageKeyHandler = localStorageKeyHandler;
            _layoutManager = layoutManager;
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
            _commandManager = commandManager;
            _remoteDepositApiHandler = udbRemoteDepositService;
            _loadingService = loadingService;
            _errorService = errorService;
            _dialogService = dialogService;
        }
        #endregion

        #region Sealed Methods
        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();
            // Only goes back one page. Nothing is posted or cleared.
            CloseCommand = _commandManager.CreateAsyncCommand(async () =>
            {
                await _navigationService.GoBackAsync();
            });
            SubmitDepositCommand = _commandManager.CreateAsyncCommand(async () =>
            {
                // Without internet access, an alert is shown and nothing is posted or navigated.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                {
                    await _dialogService.ShowAlertAsync(Resources.AppResources.NoInternetConnectionMessage, Resources.AppResources.NoInternetConnectionTitle, Resources.AppResources.Okay);
                    return;
                }
                // The loading indicator covers only the post itself and is stopped before the
                // response is examined.
                await _loadingService.StartLoadingAsync();
                var singleDepositResponse = await _remoteDepositApiHandler.PostCreateSingleDepositAsync(_singleDepositRequest);
                await _loadingService.StopLoadingAsync();
                // A null response leads to no navigation and no error page, so the user stays on
                // the review screen.
                if (singleDepositResponse != null)
                {
                    if (singleDepositResponse.IsSucceded)
                    {
                        // The batch summary refresh runs on a pool thread without being awaited,
                        // so navigation does not wait for it.
                        _ = Task.Run(async () =>
                        {
                            _ = await _remoteDepositApiHandler.GetBatchTransactionSummary(_singleDepositRequest.AccountId);
                        });

                        // Only a result that upper-cases to SOFT_ERROR goes to the error screen.
                        // Any other accepted result, including an empty one, counts as initiated.
                        if (!string.IsNullOrEmpty(singleDepositResponse.RiskFactorResult) && singleDepositResponse.RiskFactorResult.ToUpperInvariant() == Core.AppConstants.NavigationKeys.SOFT_ERROR)
                        {
                            // The four fields are joined in the order the error screen reads them:
                            // result, type, description, localized description.
                            await _navigationService.NavigateToAsync<CheckDepositErrorViewModel>(new Dictionary<string, object>
                            {
                                {Core.AppConstants.NavigationKeys.BY_RISKFACTOR_STATUS, singleDepositResponse.RiskFactorResult +","+ singleDepositResponse.RiskFactorType
                                    + "," + singleDepositResponse.Description
                                    + "," + singleDepositResponse.LocalizedDescription} });
                        }
                        else
                        {
                            // The five fields are joined in the order the initiated screen splits
                            // them. DateTime.Now.ToString() writes the submit time in the current
                            // culture, and Convert.ToDateTime on that screen parses it back.
                            await _navigationService.NavigateToAsync<CheckDepositInitiatedViewModel>(new Dictionary<string, object>
                            {
                                {Core.AppConstants.NavigationKeys.CHECK_DEPOSIT, _singleDepositRequest.AccountNickname +","
                                + _singleDepositRequest.Amount +","
                                + _singleDepositRequest.CheckPresent +","
                                + DateTime.Now.ToString() +","
                                + singleDepositResponse.DepositTransactionNo} });
                        }
                    }
                    else
                    {
                        // An unsuccessful response is handed to the error service with its
                        // ResponseErrorMessage.
                        await _errorService.NavigateToErrorPageAsync(singleDepositResponse.ResponseErrorMessage);
                    }
                }
            });
        }

        public sealed override void Initialize()
        {
            base.Initialize();
            // Starts from an empty request, so the null checks in OnAppearing pass even when no
            // request arrives through the query.
            _singleDepositRequest = new SingleDepositRequest();
        }

        /// <summary>
        /// Runs as async void, so the page does not wait for the image fetch, and an exception here
        /// is not returned to the caller.
        /// </summary>
        public sealed override async void OnAppearing()
        {
            base.OnAppearing();

            CacheLocalText(Localization.Resources.RemoteDeposit.DepositReviewSubTitle);
            CacheLocalText(Localization.Resources.RemoteDeposit.DepositReviewSubTitle1);
            CacheLocalText(Localization.Resources.RemoteDeposit.DepositWillPostMessage);

            if (_fromIntercept)
            {
                // The stored access token is the only argument used to fetch the images.
                var accessToken = await _localStorageKeyHandler.GetValuesAsync(Core.AppConstants.StoredKeys.ACCESS_TOKEN);
                var imageDetails = await _remoteDepositApiHandler.GetImages(accessToken);
                if (imageDetails.Result != null)
                {
                    // Images are picked by the keys "back_image" and "front_image"; FirstOrDefault
                    // yields null when a key is missing.
                    string backBase64imge = imageDetails.Result.Where(o => o.Key == "back_image").Select(o => o.Value).FirstOrDefault();
                    string frontBase64imge = imageDetails.Result.Where(o => o.Key == "front_image").Select(o => o.Value).FirstOrDefault();
                    if (!string.IsNullOrEmpty(frontBase64imge))
                        FrontCameraImageSource = frontBase64imge.Base64ToImageSource();
                    if (!string.IsNullOrEmpty(backBase64imge))
                        BackCameraImageSource = backBase64imge.Base64ToImageSource();
                    // Both image fields are overwritten on the request even when a key was
                    // missing, so a missing image is stored as null.
                    _singleDepositRequest.FrontBase64Image = frontBase64imge;
                    _singleDepositRequest.BackBase64Image = backBase64imge;
                }
                else
                {
                    // With no image result, both previews show the placeholder file and the
                    // request's image fields are left as they were.
                    FrontCameraImageSource = ImageSource.FromFile("signupImagePlaceholder.png");
                    BackCameraImageSource = ImageSource.FromFile("signupImagePlaceholder.png");
                }

                // A null LocalDateTime converts to DateTime.MinValue, which never matches today
                // and so shows the long-date form.
                if (_singleDepositRequest != null)
                {
                    var time = DateTime.Now.TimeOfDay;
                    // Today's deposit shows the time only, another day's its date and time.
                    if (Convert.ToDateTime(_singleDepositRequest.LocalDateTime).ToString("d") == Convert.ToDateTime(DateTime.Now).ToString("d"))
                        DepositDate = string.Concat(LocalizationResourceManager.Current["TodayAt"], " ", time);
                    else
                        DepositDate = $"{Convert.ToDateTime(_singleDepositRequest.LocalDateTime).ToString("D")} {LocalizationResourceManager.Current["At"]} {Convert.ToDateTime(_singleDepositRequest.LocalDateTime).ToString("t")}";
                    // The amount is prefixed with a dollar sign, so "40.00" becomes "$40.00".
                    Amounts = string.Concat("$", _singleDepositRequest.Amount);
                }
            }
            else
            {
                if (this._singleDepositRequest != null)
                {
                    // Only a null image falls back to the placeholder; any other text is passed to
                    // Base64ToImageSource.
                    if (_singleDepositRequest.FrontBase64Image != null)
                        FrontCameraImageSource = _singleDepositRequest.FrontBase64Image.Base64ToImageSource();
                    else
                        FrontCameraImageSource = ImageSource.FromFile("signupImagePlaceholder.png");
                    if (_singleDepositRequest.BackBase64Image != null)
                        BackCameraImageSource = _singleDepositRequest.BackBase64Image.Base64ToImageSource();
                    else
                        BackCameraImageSource = ImageSource.FromFile("signupImagePlaceholder.png");

                    // Same date rule as the intercept branch: today shows the "TodayAt" resource,
                    // a space and the current time of day; another day shows the long date, "At"
                    // and the short time.
                    var time = DateTime.Now.TimeOfDay;
                    if (Convert.ToDateTime(_singleDepositRequest.LocalDateTime).ToString("d") == Convert.ToDateTime(DateTime.Now).ToString("d"))
                        DepositDate = string.Concat(LocalizationResourceManager.Current["TodayAt"], " ", time);
                    else
                        DepositDate = $"{Convert.ToDateTime(_singleDepositRequest.LocalDateTime).ToString("D")} {LocalizationResourceManager.Current["At"]} {Convert.ToDateTime(_singleDepositRequest.LocalDateTime).ToString("t")}";
                    Amounts = string.Concat("$", _singleDepositRequest.Amount);
                }
            }
        }

        #endregion

        #region IQueryAttributable
        /// <summary>
        /// BY_ISINTERCEPT must be "True" or "False", in any case. Convert.ToBoolean throws on any
        /// other text. When the key is absent, the flag keeps its previous value. The request the
        /// capture screen hands on (as JSON) is the one reviewed and sent.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The value is URI-unescaped before it is parsed as JSON into a SingleDepositRequest,
            // and it replaces the request created in Initialize. A JSON literal null would store a
            // null request, which the null checks in OnAppearing then skip.
            if (query.ContainsKey(Core.Utilities.Utility.DepositRequestKey))
                SingleDeposit = Newtonsoft.Json.JsonConvert.DeserializeObject<SingleDepositRequest>(Uri.UnescapeDataString(query[Core.Utilities.Utility.DepositRequestKey]));
            if (query.ContainsKey(Core.AppConstants.NavigationKeys.BY_ISINTERCEPT))
            {
                var isReview = query[Core.AppConstants.NavigationKeys.BY_ISINTERCEPT];
                _fromIntercept = Convert.ToBoolean(isReview);
            }
        }
        #endregion
    }
}
