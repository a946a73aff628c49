/*
 * Runs the check deposit screen: it gets camera permission, captures both sides of a check with
 * MiSnap, checks the typed amount against the available limit, loads the accounts that can be
 * funded, and hands a filled deposit request to the review page. OnAppearing first calls
 * Initialize, which restores limits and the saved account from preferences, and then starts a
 * background load of accounts and limits. Each captured side and a valid amount set a flag, and
 * review is enabled once all three are set. ReviewDepositCommand fills the static
 * singleDepositRequest; when the query set FromIntercept, it first starts a remote deposit session
 * and passes its response along.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Utilities.DependencyServices;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Interceptor;
using Jalvitor.Udb.Models.RemoteDeposit;
using Calnezo.Integration.MiSnap.Abstractions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Elrilia.Models.RemoteDeposit;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Preferences = Jalvitor.Udb.Mobile.Core.Services.General.Preferences;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class MobileCheckDepositViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields

        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly ICommandManager _commandManager;
        private readonly ILayoutManager _layoutManager;
        private readonly IResourceManager _resourceManager;
        private readonly IDialogService _dialogService;
        private readonly IErrorService _errorService;
        private readonly IMiSnapService _miSnapService;
        private IPermissionHelper _permissionHelper;
        private readonly ICacheService _cacheService;
        private readonly IDeviceInformationService _deviceInfoService;
        /// <summary>
        /// Account deserialized from the MobileSelectedAccount preference in Initialize; null when
        /// that preference is empty or missing.
        /// </summary>
        BankAccount _bankAccountLocal;
        /// <summary>
        /// Processed image bytes from the last successful front capture. The base64 copy and the
        /// displayed image source are both built from this array, and the image source lambda reads
        /// this field again each time it opens a stream.
        /// </summary>
        byte[] FrontCheckImage;
        /// <summary>
        /// Same role as FrontCheckImage, for the back of the check.
        /// </summary>
        byte[] BackCheckImage;

        private readonly IRemoteDepositeApiHandler _remoteDepositApiHandler;
        private readonly ILoadingService _loadingService;
        string _frontCheckHeader;
        string _frontCheckMessage;
        string _frontCameraIconCopyText;
        string _frontCheckIconCopySource;
        bool _hasReviewButtonEnable;

        /// <summary>
        /// Last response from StartSessionAsync, set by CreateSessionAsync before it returns the
        /// same object.
        /// </summary>
        private StartSessionResponse _startSessionResult;

        string _backCheckHeader;
        string _backCheckMessage;
        string _backCameraIconCopyText;
        string _backCheckIconCopySource;

        string _checkAmount;
        bool _hasValidAmount;
        bool _hasFrontImage;
        bool _hasBackImage;
        ImageSource _backCameraImageSource;
        string _back64ImageSource;
        ImageSource _frontCameraImageSource;
        string _front64ImageSource;

        BankAccount _selectedItem;
        ObservableCollection<AccountKey> _accountList;
        /// <summary>
        /// Response from GetAccountsToFundAsync; its account list decides which eligible accounts
        /// appear in Accounts and in what order.
        /// </summary>
        AccountsToBeFundedResponse _fundingAccount;
        bool _fromIntercept;

        /// <summary>
        /// Backing fields for TotalAmountLimit and AmountLimitAvailable; Initialize writes them
        /// directly, bypassing SetProperty.
        /// </summary>
        public double _totalAmountLimit;
        public double _amountLimitAvailable;
        string _amountLimitMessage;

        public ICommand FrontCheckCommand { get; set; }
        public ICommand BackCheckCommand { get; set; }
        public ICommand ReviewDepositCommand { get; set; }
        public ICommand AmountTextCommand { get; set; }
        public ICommand PhotoGraphicCommand { get; set; }
        public ICommand OpenAccountSheetCommand { get; set; }

        public ObservableCollection<AccountKey> AccountList
        {
            get => _accountList;
            set => SetProperty(ref _accountList, value);
        }

        public BankAccount SelectedItem
        {
            get => _selectedItem;
            set => SetProperty(ref _selectedItem, value);
        }

        public ILayoutManager LayoutManager => _layoutManager;
        public List<BankAccount> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }
        public string FrontCheckHeader
        {
            get => _frontCheckHeader;
            set => SetProperty(ref _frontCheckHeader, value);
        }

        public string FrontCheckMessage
        {
            get => _frontCheckMessage;
            set => SetProperty(ref _frontCheckMessage, value);
        }

        public string FrontCameraIconCopyText
        {
            get => _frontCameraIconCopyText;
            set => SetProperty(ref _frontCameraIconCopyText, value);
        }

        public string FrontCheckIconCopySource
        {
            get => _frontCheckIconCopySource;
            set => SetProperty(ref _frontCheckIconCopySource, value);
        }

        public bool HasFrontImage
        {
            get => _hasFrontImage;
            set
            {
                SetProperty(ref _hasFrontImage, value);
                // Only a true value triggers the recompute; setting this to false leaves
                // HasReviewButtonEnable as it was until HasValidAmount is next set.
                if (value)
                    HasReviewButtonEnable = HasFrontImage && HasBackImage && HasValidAmount;
            }
        }

        public bool HasBackImage
        {
            get => _hasBackImage;
            set
            {
                SetProperty(ref _hasBackImage, value);
                // Same rule as HasFrontImage: only a true value recomputes HasReviewButtonEnable.
                if (value)
                    HasReviewButtonEnable = HasFrontImage && HasBackImage && HasValidAmount;
            }
        }

        public bool HasValidAmount
        {
            get => _hasValidAmount;
            set
            {
                SetProperty(ref _hasValidAmount, value);
                // Recomputed on every change, including when set to false.
                HasReviewButtonEnable = HasFrontImage && HasBackImage && HasValidAmount;
            }
        }

        public ImageSource FrontCameraImageSource
        {
            get => _frontCameraImageSource;
            set => SetProperty(ref _frontCameraImageSource, value);
        }

        public string Front64ImageSource
        {
            get => _front64ImageSource;
            set => SetProperty(ref _front64ImageSource, value);
        }


        public string BackCheckHeader
        {
            get => _backCheckHeader;
            set => SetProperty(ref _backCheckHeader, value);
        }

        public string BackCheckMessage
        {
            get => _backCheckMessage;
            set => SetProperty(ref _backCheckMessage, value);
        }

        public string BackCameraIconCopyText
        {
            get => _backCameraIconCopyText;
            set => SetProperty(ref _backCameraIconCopyText, value);
        }

        public string BackCheckIconCopySource
        {
            get => _backCheckIconCopySource;
            set => SetProperty(ref _backCheckIconCopySource, value);
        }

        public ImageSource BackCameraImageSource
        {
            get => _backCameraImageSource;
            set => SetProperty(ref _backCameraImageSource, value);
        }
        public string Back64ImageSource
        {
            get => _back64ImageSource;
            set => SetProperty(ref _back64ImageSource, value);
        }

        public string CheckAmount
        {
            get => _checkAmount;
            set => SetProperty(ref _checkAmount, value);
        }

        /// <summary>
        /// Private setter; the HasFrontImage, HasBackImage and HasValidAmount setters compute it as
        /// the AND of those three flags.
        /// </summary>
        public bool HasReviewButtonEnable
        {
            get => _hasReviewButtonEnable;

            private set => SetProperty(ref _hasReviewButtonEnable, value);
        }

        public bool FromIntercept
        {
            get => _fromIntercept;
            set => SetProperty(ref _fromIntercept, value);
        }

        /// <summary>
        /// Static, so one request object is shared by every instance of this view model and
        /// outlives a single visit to the page. Both review paths write into it and pass that same
        /// object to the review page, and the intercept path reads an Amount that it does not set
        /// itself.
        /// </summary>
        public static SingleDepositRequest singleDepositRequest = new SingleDepositRequest();
        BankAccount _account;
        List<BankAccount> _accounts;

        public ICommand NavigationCommand { get; set; }
        #region CheckLimit
        /// <summary>
        /// Each setter in this region compares against the current value first and calls
        /// SetProperty only when the value differs.
        /// </summary>
        public double AmountLimitAvailable
        {
            get { return _amountLimitAvailable; }
            set
            {
                if (_amountLimitAvailable != value)
                    SetProperty(ref _amountLimitAvailable, value);
            }
        }
        public double TotalAmountLimit
        {
            get { return _totalAmountLimit; }
            set
            {
                if (_totalAmountLimit != value)
                    SetProperty(ref _totalAmountLimit, value);
            }
        }

        public string AmountLimitMessage
        {
            get { return _amountLimitMessage; }
            set
            {
                if (_amountLimitMessage != value)
                    SetProperty(ref _amountLimitMessage, value);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="MobileCheckDepositViewModel" /> class.
        /// </summary>
        /// <param name="localStorageKeyHandler">The local storage key handler.</param>
        /// <param name="navigationService">The navigation
        /// </param>
        public MobileCheckDepositViewModel(
                                            ILocalStorageKeyHandler localStorageKeyHandler,
                                            INavigationService navigationService,
                                            IAccountApiHandler accountApiHandler,
                                            ICommandManager commandManager,
                                            ILayoutManager layoutManager,
                                            IRemoteDepositeApiHandler udbRemoteDepositService,
                                            ILoadingService loadingService,
                                            IResourceManager resourceManager,
                                            IDialogService dialogService,
                                            IErrorService errorService,
                                            IMiSnapService miSnapService,
                                            IPermissionHelper permissionHelper,
                                            IDeviceInformationService deviceInfoService,
                                            INightlyMaintenanceService nightlyMaintenanceService,
                                            ICacheService cacheService)
        {
            _localStorageKeyHandler = localStorageKeyHandler;
            _commandManager = commandManager;
            _navigationService = navigationService;
            _accountApiHandler = accountApiHandler;
            _layoutManager = layoutManager;
            _remoteDepositApiHandler = udbRemoteDepositService;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _errorService = errorService;
            _miSnapService = miSnapService;
            _cacheService = cacheService;
            _permissionHelper = permissionHelper;
            _deviceInfoService = deviceInfoService;

            // Built in the constructor, while the other commands are built in InitializeCommands.
            NavigationCommand = _commandManager.CreateCommand(async () =>
            {
                await Navigate();
            });
        }

        #region Permissions
        /// <summary>
        /// Returns true only when the camera status ends as Granted. A NotAvailable status triggers
        /// a permission request and its result is judged instead; NotGranted shows the camera
        /// access error and returns false, and any other status returns false with no message.
        /// </summary>
        private async Task<bool> CheckAndRequestCameraPermissionAsync()
        {
            DevicePermissionStatus cameraPermissionStatus = await _permissionHelper.CheckPermissionStatus(PermissionType.Camera);

            if (cameraPermissionStatus == DevicePermissionStatus.NotAvailable)
            {
                // Incase the application has reverted back to initial state (Notgranted, with DONT ASK THIS AGAIN way off), requesting it again to get the request popup .
                cameraPermissionStatus = await _permissionHelper.CheckAndRequestPermission(PermissionType.Camera);
            }

            if (cameraPermissionStatus == DevicePermissionStatus.Granted)
            {
                //// Only camera persmission will be asked, rest of the persmissions will be asked at the time of use.
                return true;
            }
            else if (cameraPermissionStatus == DevicePermissionStatus.NotGranted)
            {
                await _errorService.DisplayCameraAccessError(_resourceManager.GetString("CameraPermissionErrorTitle"), _resourceManager.GetString("CameraPermissionErrorMessage")).ConfigureAwait(true);
                return false;
            }

            return false;
        }
        #endregion


        /// <inheritdoc cref="BaseViewModel.InitializeCommands"/>
        public sealed override void InitializeCommands()
        {
            // The parameter picks the side, "front" or "back"; any other value, or a side already
            // captured, does nothing. The capture runs inside the loading action, and any
            // exception is logged and swallowed so the command itself does not fault.
            PhotoGraphicCommand = _commandManager.CreateCommand(async (param) =>
            {
                await _loadingService.RunLoadingActionAsync(async () =>
                {
                    try
                    {
                        if (Equals(param, "front") && HasFrontImage == false)
                        {
                            MiSnapData data = await PhotoGraphicCheck("front");
                            // PhotoGraphicCheck never returns null, giving IsSuccess false on
                            // denied permission, an unsuccessful scan or an exception, so a failed
                            // capture simply leaves this side untouched.
                            if (data.IsSuccess == true)
                            {
                                FrontCheckImage = data.ProcessedImageBytes;
                                // Setting the flag recomputes HasReviewButtonEnable; the review
                                // command later sends Front64ImageSource, not the byte array.
                                HasFrontImage = true;
                                Front64ImageSource = Convert.ToBase64String(FrontCheckImage);
                                // Android and iOS each get a stream source over the byte array; on
                                // any other platform the image source stays as it was.
                                switch (Device.RuntimePlatform)
                                {
                                    case Device.Android:
                                        FrontCameraImageSource = ImageSource.FromStream(() => new MemoryStream(FrontCheckImage));
                                        break;
                                    case Device.iOS:
                                        FrontCameraImageSource = ImageSource.FromStream(() => new MemoryStream(FrontCheckImage));
                                        break;
                                }
                                // Switches the caption and icon to their completed forms;
                                // Initialize puts the incomplete caption back each time the page
                                // appears.
                                FrontCameraIconCopyText = FrontCheckMessageCompleteHeader;
                                FrontCheckIconCopySource = FrontCheckCompleteSource;
                            }

                        }
                        else if (Equals(param, "back") && HasBackImage == false)
                        {
                            // Same steps as the front branch, writing the back fields and flag
                            // instead.
                            MiSnapData data = await PhotoGraphicCheck("back");

                            if (data.IsSuccess == true)
                            {
                                BackCheckImage = data.ProcessedImageBytes;
                                HasBackImage = true;
                                Back64ImageSource = Convert.ToBase64String(BackCheckImage);
                                switch (Device.RuntimePlatform)
                                {
                                    case Device.Android:
                                        BackCameraImageSource = ImageSource.FromStream(() => new MemoryStream(BackCheckImage));
                                        break;
                                    case Device.iOS:
                                        BackCameraImageSource = ImageSource.FromStream(() => new MemoryStream(BackCheckImage));
                                        break;
                                }
                                BackCameraIconCopyText = BackCheckMessageCompleteHeader;
                                BackCheckIconCopySource = BackCheckCompleteSource;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _errorService.LogError($"error in Meet with us page :{ex.Message}");
                    }
                });
            });

            // Bound to the amount entry; each call passes the current text to AmountTextAction.
            AmountTextCommand = new Command<string>(AmountTextAction);

            OpenAccountSheetCommand = _commandManager.CreateCommand(async () =>
            {
                // The accounts listed, by name: the one picked becomes the deposit's account.
                string answer = await _dialogService.ShowActionSheetAsync(null, (Accounts ?? new List<BankAccount>()).Select(account => account.Name).ToArray());
                // If the answer matches no account name, or Accounts is null, the previous
                // selection is kept; when two accounts share a name, the first one in Accounts is
                // picked.
                SelectedItem = Accounts?.FirstOrDefault(account => account.Name == answer) ?? SelectedItem;
            });

            ReviewDepositCommand = _commandManager.CreateCommand(async () =>
            {
                // Intercept path: both images must exist, and the amount already held by the
                // shared request is used to start a session whose id is written into the request
                // before navigating.
                if (FromIntercept)
                {
                    if (Back64ImageSource == null || Front64ImageSource == null)
                        return;
                    singleDepositRequest.FrontBase64Image = Front64ImageSource;
                    singleDepositRequest.BackBase64Image = Back64ImageSource;

                    try
                    {
                        // ConfigureAwait(false) means the rest of this block may continue off the
                        // captured UI context.
                        StartSessionResponse startSessionResponse = await CreateSessionAsync((double)singleDepositRequest.Amount).ConfigureAwait(false);
                        // A null response throws here. The exception is caught and logged
                        // below, and no navigation happens.
                        singleDepositRequest.SessionId = startSessionResponse.SessionStateId;

                        // The review page receives the request, the raw session response and the
                        // intercept flag under the keys defined in Utility.
                        Dictionary<string, object> parameters = new Dictionary<string, object>()
                        {
                            { Utility.DepositRequestKey, singleDepositRequest },
                            { Utility.StartSessionResponseKey, startSessionResponse },
                            { Utility.FromInterceptKey, FromIntercept }
                        };

                        // Navigation starts on a thread-pool task and is not awaited, so the
                        // command completes before the page changes, and an exception thrown
                        // inside that task is not caught by this try block.
                        Task.Run(async () => await Navigate(MobileReviewCheckDeposit.MobileReviewCheckDepositRoute, parameters)).Forget();
                    }
                    catch (Exception ex)
                    {
                        _errorService.LogError($"error while navigating from intercept funding at Mobile check deposit :{ex.Message}");
                    }

                    return;
                }

                // With no selection, the account in Accounts whose Id matches the first entry of
                // AccountList is used.
                if (SelectedItem == null)
                    SelectedItem = Accounts.FirstOrDefault(q => q.Id == AccountList?.First()?.Id);

                if (SelectedItem == null || (Back64ImageSource == null && Front64ImageSource == null))
                    return;

                singleDepositRequest.AccountId = SelectedItem.Id.ToString();
                singleDepositRequest.AccountNickname = SelectedItem.Name;
                // This is the device's local date and time.
                singleDepositRequest.LocalDateTime = DateTime.Now;
                // CheckAmount is written by AmountTextAction in the invariant culture, so parsing
                // it the same way round-trips: "12,5" typed under a culture with a comma decimal
                // separator fails the invariant parse, succeeds with the current culture as 12.5,
                // is stored as "12.5", and is parsed here as 12.5.
                singleDepositRequest.Amount = decimal.Parse(CheckAmount, CultureInfo.InvariantCulture);
                singleDepositRequest.FrontBase64Image = Front64ImageSource;
                singleDepositRequest.BackBase64Image = Back64ImageSource;

                Dictionary<string, object> stratSessionParameter = new Dictionary<string, object>() { { Utility.DepositRequestKey, singleDepositRequest } };
                // This path awaits the push on the UI context and passes only the request; no
                // session is started here.
                await _navigationService.PushAsync(MobileReviewCheckDeposit.MobileReviewCheckDepositRoute, stratSessionParameter).ConfigureAwait(true);

            });


        }

        /// <inheritdoc cref="BaseViewModel.Initialize" />
        public sealed override void Initialize()
        {
            // Restores the limits that LoadUpdatedAccountList saved, with 0 as the default
            // argument. If the available limit comes back as 0, AmountTextAction rejects every
            // positive amount, since each one exceeds AmountLimitAvailable.
            _totalAmountLimit = Preferences.Get(_localStorageKeyHandler.TotalAmountLimit, 0);
            // The saved values are whole numbers because LoadUpdatedAccountList casts them to int
            // before saving, so a live limit of 250.75 is restored here as 250.
            _amountLimitAvailable = Preferences.Get(_localStorageKeyHandler.AmountLimitAvailable, 0);
            // The limit message is formatted on a background task that is not awaited.
            Task.Run(async () => await FormatAmountLimitMessage()).Forget();

            // An empty or missing preference leaves SelectedItem as it was; otherwise the stored
            // JSON becomes the selection, which a later account load can replace with the first
            // account.
            string selectedAccountJson = Preferences.Get(_localStorageKeyHandler.MobileSelectedAccount, null);
            _bankAccountLocal = string.IsNullOrEmpty(selectedAccountJson) ? null : JsonConvert.DeserializeObject<BankAccount>(selectedAccountJson);
            if (_bankAccountLocal != null)
                SelectedItem = _bankAccountLocal;


            // Resource keys come from nameof, so each key is the member name itself, such as
            // "FrontCheckMessage".
            FrontCheckHeader = _resourceManager.GetString(nameof(FrontCheck));
            FrontCheckMessage = _resourceManager.GetString(nameof(FrontCheckMessage));
            FrontCameraIconCopyText = FrontCheckMessageIncomplete;

            BackCheckHeader = _resourceManager.GetString(nameof(BackCheck));
            BackCheckMessage = _resourceManager.GetString(nameof(BackCheckMessage));
            BackCameraIconCopyText = BackCheckMessageIncomplete;
        }

        /// <inheritdoc cref="IQueryAttributable.ApplyQueryAttributes"/>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The flag becomes true only when the key holds Utility.TrueBoolean, and false when
            // the key is absent; a key holding any other value leaves FromIntercept as an earlier
            // navigation set it.
            if (query.ContainsKey(Utility.FromInterceptKey))
            {
                if (query[Utility.FromInterceptKey] == Utility.TrueBoolean)
                {
                    FromIntercept = true;
                }
            }
            else
            {
                FromIntercept = false;
            }
        }

        /// <inheritdoc cref="BaseViewModel.OnAppearing" />
        public sealed override void OnAppearing()
        {
            // Initialize runs on every appearance, so captions, limits and the stored account are
            // reset each time the page shows.
            Initialize();

            // The cache update below does not wait for this load; whichever of the two finishes
            // last sets Accounts and SelectedItem.
            Task.Run(async () => await LoadUpdatedAccountList()).Forget();

            if (_cacheService.HasChanged("Accounts"))
            {
                var bankAccountResponse = _cacheService.GetItem<List<BankAccount>>("Accounts");
                UpdateAccounts(bankAccountResponse);
            }
            _cacheService.PushTrackerName("MobileCheckDeposit");
        }

        /// <summary>
        /// User action on amount text for check
        /// </summary>
        private void AmountTextAction(string value)
        {
            // Empty or whitespace text clears HasValidAmount, and because that setter always
            // recomputes, the review button turns off as well.
            if (string.IsNullOrEmpty(value) || string.IsNullOrWhiteSpace(value))
            {
                HasValidAmount = false;
                return;
            }

            // TryParse tries the invariant culture first and then the current culture. The value
            // is stored below with the invariant culture.
            if (!double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out double amount) && !double.TryParse(value, out amount))
            {
                HasValidAmount = false;
                return;
            }

            // Range rule: the amount must be positive, at least Utility.MinimumDepositAmountFloat
            // and no more than AmountLimitAvailable; with 1000 available, 1000 passes and 1000.01
            // fails.
            if (amount <= 0 || amount > AmountLimitAvailable || amount < Utility.MinimumDepositAmountFloat)
            {
                HasValidAmount = false;
                return;
            }

            // Amounts below 0.50 that pass the range check are stored and marked valid here,
            // returning before the template loads below.
            if ((amount < 0.50 && HasBackImage) || (amount < 0.50 && HasFrontImage) || amount < 0.50)
            {
                CheckAmount = amount.ToString(CultureInfo.InvariantCulture);
                HasValidAmount = true;
                return;
            }

            // For larger amounts, the two template loads start on background tasks without being
            // awaited, and CheckAmount is set right away without waiting for them.
            HasValidAmount = true;
            Task.Run(async () => await Task.Delay(100)).Forget();
            Task.Run(async () =>
            {
                await GetLoadedAmountContentTemplate();
            }).Forget();
            Task.Run(async () =>
            {
                await GetLoadedAmountHeaderlateTemplate();
            }).Forget();

            // Stored in the invariant culture so ReviewDepositCommand can parse it back the same
            // way.
            CheckAmount = amount.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Both branches check camera permission and run the capture for the given side, differing
        /// only in the boolean sent to PerformCheck, which matches FromIntercept. A null or
        /// unsuccessful scan, denied permission, and any exception all yield new MiSnapData(false),
        /// the exception being logged first, so callers never receive null.
        /// </summary>
        public async Task<MiSnapData> PhotoGraphicCheck(string type)
        {
            try
            {
                if (FromIntercept)
                {
                    if (await CheckAndRequestCameraPermissionAsync())
                    {
                        MiSnapData miSnapData = await _miSnapService.PerformCheck(type, true);
                        if (miSnapData != null && miSnapData.IsSuccess == true)
                        {
                            return miSnapData;
                        }
                    }
                }
                else
                {
                    if (await CheckAndRequestCameraPermissionAsync())
                    {
                        MiSnapData miSnapData = await _miSnapService.PerformCheck(type, false);
                        if (miSnapData != null && miSnapData.IsSuccess == true)
                        {
                            return miSnapData;
                        }
                    }

                }
                return new MiSnapData(false);
            }
            catch (Exception ex)
            {
                _errorService.LogError($"error in Meet with us page :{ex.Message}");
                return new MiSnapData(false);
            }
        }

        private async Task<StartSessionResponse> CreateSessionAsync(double amount)
        {
            CreateSessionRequest sessionRequest = new CreateSessionRequest();
            ChannelInfo channelInfo = new ChannelInfo();
            RequestInfo requestInfo = new RequestInfo();
            channelInfo.Interface = "Jalvitor.Udb.Mobile";
            channelInfo.TerminalIdentification = Guid.NewGuid().ToString();
            channelInfo.TransactionOrigin = "MB";

            requestInfo.TransactionDate = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            requestInfo.CheckAmount = amount;
            requestInfo.ItemCount = 1;
            requestInfo.PrimaryAccount = false;
            sessionRequest.channelInfo = channelInfo;
            sessionRequest.requestInfo = requestInfo;

            StartSessionRequest startSessionRequest = new StartSessionRequest();
            startSessionRequest.IsFrontEndCheckProcess = false;
            startSessionRequest.IsLessBalanceOverDraft = false;
            // The response is kept in _startSessionResult as well as returned;
            // ConfigureAwait(true) resumes on the captured context.
            _startSessionResult = await _remoteDepositApiHandler.StartSessionAsync(startSessionRequest).ConfigureAwait(true);

            return _startSessionResult;
        }

        public async Task<bool> LoadUpdatedAccountList()
        {
            // The two requests run one after the other, and an exception from either leaves this
            // method before any limit or account is updated.
            AccountsEligibleForFundingResponse createfundingresponse = await _remoteDepositApiHandler.GetAccountsEligibleForFunding().ConfigureAwait(false);
            _fundingAccount = await _accountApiHandler.GetAccountsToFundAsync();
            // The session's limits, kept on the device where the screen reads them as it appears.
            if (createfundingresponse.Data.AmountLimits?.FirstOrDefault() is AmountLimit limit)
            {
                // Cast to int before saving, so the stored copy drops fractions (250.75 is saved
                // as 250), while the properties set just below keep the full value.
                Preferences.Set(_localStorageKeyHandler.TotalAmountLimit, (int)limit.TotalAmountLimit, null);
                Preferences.Set(_localStorageKeyHandler.AmountLimitAvailable, (int)limit.AmountLimitAvailable, null);
                TotalAmountLimit = (double)limit.TotalAmountLimit;
                AmountLimitAvailable = (double)limit.AmountLimitAvailable;
                await FormatAmountLimitMessage();
            }
            // Flattens the account information of every account type into BankAccount objects,
            // with the account number stored as AccountMask.
            List<BankAccount> accounts =
                createfundingresponse.Data.AccountType.SelectMany(q => q.AccountInformation)
                    .Select(account => new BankAccount()
                    {
                        Name = account.AccountName,
                        AccountMask = account.AccountNumber,
                        Id = account.Id
                    })
                    .Distinct()
                    .ToList();


            // This removes at most one account whose AccountMask equals the savings marker.
            BankAccount savingAccount = accounts.FirstOrDefault(q => q.AccountMask == Utility.SaveAccount);
            if (savingAccount != null)
                accounts.Remove(savingAccount);

            // This removes at most one account whose AccountMask equals the checking marker.
            BankAccount checkingAccount = accounts.FirstOrDefault(q => q.AccountMask == Utility.CheckAccount);
            if (checkingAccount != null)
                accounts.Remove(checkingAccount);

            // A fresh list is assigned before the loop; the adds that follow go into that same
            // instance without a new Accounts property change.
            Accounts = new List<BankAccount>();
            // Order follows the funding response: with funding ids [B, X, A] and eligible accounts
            // [A, B], Accounts becomes [B, A], and X is dropped for having no eligible match.
            foreach (AccountInformationResponse accnt in _fundingAccount.Data.AccountList)
            {
                BankAccount newAccnt = accounts.Find(x => x.Id == accnt.AccountId);
                if (newAccnt != null)
                    Accounts.Add(newAccnt);
            }

            // When any account qualifies, the first becomes the selection and is flagged
            // IsSelected, replacing the account restored from preferences in Initialize.
            if (Accounts.Any())
            {
                SelectedItem = Accounts.FirstOrDefault();
                if (SelectedItem != null)
                    SelectedItem.IsSelected = true;
            }

            // Built from the unfiltered account information, so AccountList can hold accounts that
            // Accounts leaves out; ReviewDepositCommand looks up its first Id in Accounts.
            AccountList = createfundingresponse.Data.AccountType.SelectMany(q => q.AccountInformation).Distinct().ToObservableCollection();

            return true;

        }


        /// <summary>
        /// Cache path: a null list is ignored; otherwise Accounts keeps the entries with
        /// IsEligibleForFunding set, and the first of them becomes the flagged selection.
        /// </summary>
        private void UpdateAccounts(List<BankAccount> content)
        {
            if (content != null)
            {
                Accounts = content.Where(bankAccount => bankAccount.IsEligibleForFunding).ToList();

                if (Accounts.Any())
                {
                    SelectedItem = Accounts.FirstOrDefault();
                    if (SelectedItem != null)
                        SelectedItem.IsSelected = true;
                }
            }
        }
    }

    public sealed class PhotographingCheckViewModel : BaseViewModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PhotographingCheckViewModel" /> class.
        /// </summary>
        /// <param name="localStorageKeyHandler">The local storage key handler.</param>
        /// <param name="navigationService">The navigation</param>
        /// <param name="accountApiHandler">Account</param>
        public PhotographingCheckViewModel(ILocalStorageKeyHandler localStorageKeyHandler,
                                            INavigationService navigationService,
                                            IAccountApiHandler accountApiHandler,
                                            ICommandManager commandManager,
                                            ILayoutManager layoutManager,
                                            IRemoteDepositeApiHandler udbRemoteDepositService, ILoadingService loadingService)
        {
        }

        /// <inheritdoc cref="BaseViewModel.Initialize" />
        public sealed override void Initialize()
        {

        }

        /// <inheritdoc cref="BaseViewModel.OnAppearing" />
        public sealed override void OnAppearing()
        {
        }


    }
}
