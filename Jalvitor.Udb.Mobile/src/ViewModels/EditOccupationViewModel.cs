/*
 * Backs a page for editing the occupation of the enrollment being built. Initialize fills a picker
 * list from one of two static tables, preselects the current value and sets the save button state,
 * while OnAppearing and OnDisappearing reload Enrollment from the locally stored profile and carry
 * the in-memory OccupationDetails across each reload. The _errorMethod field links the blur
 * validation, the back tap and the save button state. The navigation query sets
 * IsReviewApplication and IsCDPageIsInActive, and the second one chooses where the back tap goes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Constants;
using Jalvitor.Udb.Models.Enrollment.Common;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Profile;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Events;
using Jalvitor.Udb.Mobile.Core.Enums;
using Lottie.Forms;
using Task = System.Threading.Tasks.Task;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class EditOccupationViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region Private Fields
        private readonly INavigationService _navigationService;
        private readonly IUdbProfileService _udbProfileService;
        private readonly IKeyboardService _keyboardService;
        private readonly IApplicationProperties _applicationProperties;
        private readonly IAuthService _authService;
        private readonly IResourceManager _resourceManager;
        private readonly IMainThreadService _mainThreadService;
        private IToastService _toastService;
        private readonly ILoadingService _loadingService;

        private readonly IErrorService _errorService;
        /// <summary>
        /// Initialize reads this state and then resets it to InitializeAsync, while the blur
        /// handler and the back tap act only when it equals OnButtonSave.
        /// </summary>
        public ErrorMethod _errorMethod;
        private ObservableCollection<ItemPicker<object>> _itemsEditOccupationList;
        private ICommand _buttonSaveCommand;
        private ICommand _unFocusedOccupationCommand;
        private ICommand _headerLeftIconCommand;
        #endregion

        #region Binding Properties
        /// <summary>
        /// Written by KeyboardService_KeyboardChanged while the handler is subscribed, from
        /// OnAppearing until OnDisappearing; neither path raises a property change notification.
        /// </summary>
        public bool IsKeyboardVisible
        {
            get => _isKeyboardVisible;
            set => _isKeyboardVisible = value;
        }
        /// <summary>
        /// Write-only pass-through to the base IsSaveButtonEnabled.
        /// </summary>
        public bool SaveButtonEnabled { set => IsSaveButtonEnabled = value; }

        /// <summary>
        /// Computed in OnAppearing from the application type before Enrollment is replaced with the
        /// stored copy.
        /// </summary>
        public bool IsSecondaryApplicant { get; private set; }

        #endregion
        #region Private Fields
        private bool _isKeyboardVisible = false;
        private ApplicationProduct applicationProduct;
        private UdbUser udbUser;
        private ItemPicker<object> _selectedItemEditOccupation;
        private bool _validEditOccupation = false;
        private bool _isToDisplayEditOccupation;
        private bool _isCDPageActive;
        private string _editOccupationSaveAlertLabel = string.Empty;
        private bool _isSaveButtonEnabled;
        #endregion

        #region Binding Properties
        public ObservableCollection<ItemPicker<object>> ItemsEditOccupationList { private get => _itemsEditOccupationList; set => _itemsEditOccupationList = value; }

        public bool ValidOccupation { set => _validEditOccupation = value; }

        public ItemPicker<object> SelectedItemEditOccupation { set => _selectedItemEditOccupation = value; }
        public string EditOccupationSaveAlertLabel { set => _editOccupationSaveAlertLabel = value; }
        public bool IsToDisplayOccupation { set => _isToDisplayEditOccupation = value; }
        public ICommand ButtonSaveCommand { get => _buttonSaveCommand; private set => _buttonSaveCommand = value; }
        public ICommand UnFocusedOccupationCommand { set => _unFocusedOccupationCommand = value; }
        public ICommand HeaderLeftIconCommand { set => _headerLeftIconCommand = value; }
        /// <summary>
        /// True only when the navigation query passes IsCDPageIsInActive as true. It makes the back
        /// tap jump to the absolute product overview route instead of popping one level.
        /// </summary>
        public bool IsCDPageIsInActive
        {
            private get => _isCDPageActive;
            set => _isCDPageActive = value;
        }
        string previousOccupationValue;
        #endregion

        public EditOccupationViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IUdbProfileService udbProfileService, IKeyboardService keyboardService, IAuthService authService, IToastService toastService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _udbProfileService = udbProfileService;
            _keyboardService = keyboardService;
            _applicationProperties = applicationProperties;
            _authService = authService;
            _resourceManager = resourceManager;
            _mainThreadService = mainThreadService;
            _toastService = toastService;
            _loadingService = loadingService;
            _errorService = errorService;
        }

        #region Methods
        /// <summary>
        /// Being async void, callers cannot await this method, and every exception inside the try
        /// is sent to the crash reporter instead of reaching them.
        /// </summary>
        public async override void Initialize()
        {
            //Init Data
            _itemsEditOccupationList = new ObservableCollection<ItemPicker<object>>();
            SelectedItemEditOccupation = new ItemPicker<object>();
            // This replaces the collection created just above. EditViewInfoBinding fills this
            // instance, and the selection lookup below searches it.
            ItemsEditOccupationList = new ObservableCollection<ItemPicker<object>>();
            try
            {
                await _loadingService.ShowAsync("Loading...");
                // Each time the page initializes, the verify status is set to the Id of the second
                // entry in the static verify status table.
                Enrollment.OccupationDetails.OccupationVerifyStatusId = StaticOccupation.OccupationVerifyStatus[1].Id;
                EditViewInfoBinding();
                // When the status name is blank, the item is matched by OccupationId, otherwise by
                // OccupationStatusName. The match compares each item's Value as a string, for
                // example OccupationId "5" matches an item whose Id renders as "5", and
                // FirstOrDefault leaves the selection null when nothing matches.
                if (string.IsNullOrWhiteSpace(Enrollment.OccupationDetails.OccupationStatusName))
                    SelectedItemEditOccupation = ItemsEditOccupationList.Where(j => j.Value.ToString() == Enrollment.OccupationDetails.OccupationId).FirstOrDefault();
                else
                    SelectedItemEditOccupation = ItemsEditOccupationList.Where(j => j.Value.ToString() == Enrollment.OccupationDetails.OccupationStatusName).FirstOrDefault();
                IsToDisplayOccupation = Enrollment.OccupationDetails.IsCurrentEmployer;
                // The state is read before being reset on the next line, so the order matters.
                // Coming back while it is OnButtonSave disables the save button once, and from
                // then on the state is InitializeAsync.
                SaveButtonEnabled = _errorMethod == ErrorMethod.OnButtonSave ? false : true;
                _errorMethod = ErrorMethod.InitializeAsync;
            }
            catch (Exception exception)
            {
                ((App)Application.Current).SendCrashError(exception);
            }
            finally
            {
                // Runs in finally so the loading overlay is hidden even when binding or lookup
                // throws.
                await _loadingService.HideAsync();
            }
        }

        public override void InitializeCommands()
        {
            // The community toolkit AsyncCommand awaits SaveEditOccupationCommand with the command
            // parameter.
            ButtonSaveCommand = new AsyncCommand<object>(_ => SaveEditOccupationCommand(_));
            UnFocusedOccupationCommand = new Command<object>(OnOccupationUnFocusedCommand);
            HeaderLeftIconCommand = new Command<object>(OnHeaderLeftIconTapCommand);
        }

        private void OnOccupationUnFocusedCommand(object obj)
        {
            // The required-field error is set only when the selected item or its value is null or
            // blank and the state is OnButtonSave. Any other blur clears Enrollment.Error, so
            // choosing a value and leaving the field removes an earlier error.
            if (string.IsNullOrWhiteSpace(_selectedItemEditOccupation?.Value?.ToString()) && (_errorMethod == ErrorMethod.OnButtonSave))
            {
                Enrollment.Error = new OLBServiceResponse
                {
                    Message = ApplicationResourceExtensions.OccupationError("VMOEOC", ApplicationResourceExtensions.EncompassIncome, EnglishResourceConstants.HowDoYouEarnDetailBase, EnglishResourceConstants.IsRequiredEN)
                };
                Enrollment.Error.ValidationMessages.Add("", new List<string>());
                ValidOccupation = false;
            }
            else
            {
                Enrollment.Error = null;
                ValidOccupation = true;
            }
        }

        private void EditViewInfoBinding()
        {
            // The second entry of the occupation type table chooses the source. Any other type
            // lists occupation statuses, and that type lists occupation names, with Ids as values
            // in both cases.
            if (Enrollment.OccupationDetails.OccupationTypeId != StaticOccupation.OccupationType[1].Id)
            {
                foreach (var item in StaticOccupation.OccupationStatus)
                {
                    ItemsEditOccupationList.Add(new ItemPicker<object>() { Value = item.Id, Label = item.OccupationStatus });
                }
            }
            else
            {
                foreach (var item in StaticOccupation.Occupation)
                {
                    ItemsEditOccupationList.Add(new ItemPicker<object>() { Value = item.Id, Label = item.OccupationName });
                }
            }
            // Replaces the person-name placeholder with a possessive name, using the API name when
            // CreationMethodId equals NameHasChanged and the person name otherwise, so a name X
            // becomes "X's ".
            EditOccupationSaveAlertLabel = ApplicationResourceExtensions.EditOccupationSaveAlert.Replace(ApplicationConstantExtensions.PersonName, string.Concat(Enrollment.APINames.CreationMethodId == ApplicationResourceExtensions.NameHasChanged ? Enrollment.APINames.AppropriateName : Enrollment.PersonName.AppropriateName, "'s "));
        }

        private void OnHeaderLeftIconTapCommand(object obj)
        {
            // After a save attempt, the back tap restores the earlier occupation value and returns
            // the state to InitializeAsync before navigating.
            if(_errorMethod == ErrorMethod.OnButtonSave)
            {
                _selectedItemEditOccupation.Value = previousOccupationValue;
                _errorMethod = ErrorMethod.InitializeAsync;
            }
            if (IsCDPageIsInActive)
            {
                // GoToAsync is not awaited, so the method returns before navigation finishes, and
                // the return keeps the relative pop from also running.
                _navigationService.GoToAsync("//ProductOverviewPage");
                return;
            }
            _navigationService.GoToAsync("..");
        }
        public override void OnAppearing()
        {
            try
            {
                // OccupationDetails is captured before Enrollment is replaced with the stored
                // profile copy, so unsaved edits survive the reload, and IsSecondaryApplicant is
                // computed from the Enrollment that was current before the reload.
                var occupationDetails = Enrollment.OccupationDetails;
                IsSecondaryApplicant = ((Enrollment.ApplicationDetails.ApplicationTypeId == ApplicationResourceExtensions.Secondary || Enrollment.ApplicationDetails.ApplicationTypeId == ApplicationResourceExtensions.ArchiveSecondaryId));
                Enrollment = _udbProfileService.GetUdbUserLocal().Profile.Enrollment;
                Enrollment.OccupationDetails = occupationDetails;
                // Paired with the UnSubscribe call in OnDisappearing so the handler is not added
                // again on each appearance without being removed.
                _keyboardService.Subscribe(KeyboardService_KeyboardChanged);
                DataTriggerDetect();
            }
            catch (Exception exception)
            {
                ((App)Application.Current).SendCrashError(exception);
            }
        }
        public override void OnDisappearing()
        {
            // Same carry-over as in OnAppearing, which keeps the edited occupation on the reloaded
            // Enrollment.
            var occupationDetails = Enrollment.OccupationDetails;
            Enrollment = _udbProfileService.GetUdbUserLocal().Profile.Enrollment;
            Enrollment.OccupationDetails = occupationDetails;
            // The hash is loaded from Enrollment before the save call starts, and
            // CompareProperties later runs against the same Enrollment object.
            OccupationFieldsResetHash resetHash = new OccupationFieldsResetHash();
            resetHash.LoadHash(Enrollment);
            try
            {
                udbUser = _udbProfileService.GetUdbUserLocal();
                // The returned task is not awaited, so faults raised after its first await skip
                // this catch, and CompareProperties runs while the save may still be in progress.
                _udbProfileService.SaveOptimisticConcurrencyAsync(udbUser); // lgtm[cs/call-to-async-method-not-awaited-warning] The lint scanner only flags direct calls, not indirect callers of other async methods
                resetHash.CompareProperties(Enrollment);
            }
            catch (Exception exception)
            {
                ((App)Application.Current).SendCrashError(exception);
            }
            // Placed outside the try so the keyboard handler is removed even when the save path
            // throws.
            _keyboardService.UnSubscribe(KeyboardService_KeyboardChanged);
        }
        #endregion

        #region Events
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A missing key yields false. Convert.ToBoolean accepts only "true" or "false" in any
            // letter case and throws FormatException on other text, and the second flag is
            // URL-decoded before conversion.
            IsReviewApplication = query.ContainsKey("ApplicationType") && Convert.ToBoolean(query["ApplicationType"]);
            IsCDPageIsInActive = query.ContainsKey("IsCDPageIsInActive") && Convert.ToBoolean(HttpUtility.UrlDecode(query["IsCDPageIsInActive"]));
        }
        private void KeyboardService_KeyboardChanged(object sender, KeyboardEventArgs e) => _isKeyboardVisible = e.Visible;
        #endregion

        /// <summary>
        /// The states that Initialize, the blur handler and the back tap branch on, where every
        /// transition made in this class goes back to InitializeAsync.
        /// </summary>
        public enum ErrorMethod
        {
            InitializeAsync,
            OnButtonSave
        }
    }
}
