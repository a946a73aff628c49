/*
 * Backs the page where a member enters or changes a promo code. When the field loses focus, the
 * code is checked with the organization service, which stores the code's organization id and the
 * active organization. Save then submits the code in upper case and looks up the organization it
 * belongs to. An organization whose ParentOrganizationId is 0 leads to an alert that offers two
 * ways on; any other organization triggers a data sync and closes the page. Initialize builds a
 * subtitle from the organization's titles in the background, and InitializeCommands connects the
 * view's gestures to the handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Platform;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Xamarin.Forms;
using Organization = Jalvitor.Udb.Models.Enrollment.Organization.Organization;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class AddEditPromoCodeViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        #region private variables
        private readonly INavigationService _navigationService;
        private readonly IKeyboardService _keyboardService;
        private readonly IResourceManager _resourceManager;
        private readonly ILoadingService _loadingService;
        private readonly IErrorService _errorService;

        private string _promocode;
        private string _previousPromoCode;
        private bool _validPromoCode;
        private bool _hasRightIcon;
        private bool _hidePromoCode;
        private bool _promoCodeActivated;
        private bool _isKeyboardVisible;
        private string _promoCodeErrorMsg;
        private bool _edited;
        private bool _saveEnabled;
        private string _pageTitle;
        private string _promoCodeSaveAlertLabel;
        private IToastService _toastService;
        /// <summary>
        /// Set by MergePromocodeValidation and sent as the Id of the save request, so a save
        /// without a prior validation sends the field's default of 0.
        /// </summary>
        private int _promoCodeOrganizationId;
        #endregion

        public AddEditPromoCodeViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, IKeyboardService keyboardService, IToastService toastService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _keyboardService = keyboardService;
            _resourceManager = resourceManager;
            _loadingService = loadingService;
            _errorService = errorService;
            _toastService = toastService;
        }

        #region commands
        /// <summary>
        /// These stay null until InitializeCommands runs, so bindings made before that have no
        /// command.
        /// </summary>
        public ICommand ButtonSaveCommand { get; private set; }
        public ICommand HeaderLeftIconCommand { set; get; }
        public ICommand PromoCodeCommand { set; get; }
        public ICommand RightIconCommand { set; get; }
        public ICommand PromoCodeFocusedCommand { set; get; }
        public ICommand PromoCodeUnFocusedCommand { set; get; }
        #endregion

        #region public properties
        public string PromoCode { get => _promocode; set => _ = SetProperty(ref _promocode, value); }
        public string PageTitle { get => _pageTitle; set => _ = SetProperty(ref _pageTitle, value); }
        public bool ValidPromoCode { get => _validPromoCode; set => _ = SetProperty(ref _validPromoCode, value); }
        public bool HasRightIcon { get => _hasRightIcon; set => _ = SetProperty(ref _hasRightIcon, value); }
        public bool IsKeyboardVisible { get => _isKeyboardVisible; set => _ = SetProperty(ref _isKeyboardVisible, value); }
        public string PromoCodeErrorMessage { get => _promoCodeErrorMsg; set => _ = SetProperty(ref _promoCodeErrorMsg, value); }
        public bool PromoCodeActivated { get => _promoCodeActivated; set => _ = SetProperty(ref _promoCodeActivated, value); }
        public string PromoCodeSaveAlertLabel { get => _promoCodeSaveAlertLabel; set => _ = SetProperty(ref _promoCodeSaveAlertLabel, value); }
        public bool SaveButtonEnabled { get => _saveEnabled; set => _ = SetProperty(ref _saveEnabled, value); }
        #endregion

        #region override methods

        public sealed override async void Initialize()
        {
            // Takes CurrentMember and CurrentOrganization once, so the background task and the
            // code after it both use the same organization.
            var navigationData = (CurrentMember, CurrentOrganization);

            var titlesList = new List<string>();
            // The task is not awaited, so Initialize goes on to the shared-data check while the
            // titles are still loading, and SubTitle fills in later.
            Task.Run(async () =>
            {
                var titleResult = await _organizationService.GetMergedGetTitlesByOrgId(navigationData.CurrentOrganization.Id);
                if (titleResult.IsSuccess)
                {
                    // Each title adds three entries in a fixed order (FhlbName, EnterpriseName,
                    // Name), so two titles give a list of six strings.
                    titleResult.Result.ForEach(item =>
                    {
                        titlesList.Add(item.FhlbName);
                        titlesList.Add(item.EnterpriseName);
                        titlesList.Add(item.Name);
                    });

                    
                    var subtitle = await _distributionListService.PromptPromocodeExpiringInfor(titlesList);
                    // SubTitle is a bound property, so it is set on the main thread instead of the
                    // pool thread that runs the task.
                    await Device.InvokeOnMainThreadAsync(() => {
                        SubTitle = subtitle;
                    });
                    
                }

            });
           

            // Fills the active organization only when shared data exists and has none yet, so an
            // organization already chosen is not replaced.
            if (HasSharedData && SharedData.OrganizationDataInstance.ActiveOrganization is null)
        {
            SharedData.OrganizationDataInstance.ActiveOrganization = navigationData.CurrentOrganization;
            // When an expiry date exists, the alert shows its month and four-digit year; with no
            // date it uses the no-date message.
            PromoCodeSaveAlertLabel = navigationData.CurrentOrganization.PromoCodeExpireDate.HasValue ? string.Format(StringResources.PromoCode_ExpiresAlert_Msg, navigationData.CurrentOrganization.PromoCodeExpireDate.Value.ToString("MM/yyyy")) : StringResources.PromoCode_ExpiresAlert_NoDate_Msg;
        }
        }

        public sealed override void InitializeCommands()
        {
            // The lambda awaits the save, so the command waits for the whole save flow.
            ButtonSaveCommand = new Command(async () => await SaveOrCreatPromoCode());
            HeaderLeftIconCommand = new Command((obj) => OnHeaderLeftIconTapCommand(obj));
            PromoCodeCommand = new Command(OnPromoCodeCommand);
            RightIconCommand = new Command(OnRightIconCommand);
            PromoCodeFocusedCommand = new Command((obj) => OnPromoCodeFocusedCommand(obj));
            // The async lambda calls an async void handler without awaiting it, so the command
            // returns before the server validation ends.
            PromoCodeUnFocusedCommand = new Command(async (obj) => OnPromoCodeUnFocusedCommand(obj));
        }

        public sealed override void OnAppearing()
        {
            base.OnAppearing();
        }

        /// <summary>
        /// The query parameters are not read; the page takes its data from CurrentMember and
        /// CurrentOrganization.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        public sealed override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        #region Methods
        #region private methods
        private async Task SaveOrCreatPromoCode()
        {
            // The loading overlay stays open through the server calls; each early return below
            // closes it before it shows its alert.
            _loadingService.Open();

          
            // Code is upper-cased, so "abc12" is sent as "ABC12", and the same upper-case value is
            // used in the lookup that follows.
            var addPromoCode = new Jalvitor.Udb.Models.Enrollment.PromoCode.AddPromoCode
            {
                Id = _promoCodeOrganizationId,
                PrimaryMemberId = CurrentMember.PrimaryMemberId,
                Code = PromoCode.ToUpper()
            };


            var promoCodeResult = await _organizationService.PromoCodeCreateOrSave(addPromoCode);
            if (!promoCodeResult.IsSuccess)
            {
                _loadingService.Close();
                // All error messages are joined into one alert text, so the messages "A" and "B"
                // show as "A, B".
                var subtitle = string.Join(", ", promoCodeResult.Errors.Select(e => e.Message));
                await _navigationService.PushModalAsBasicAlert("Alert", subtitle);
                return;
            }

            var organizationResult = await _organizationService.GetOrganizationDetailsByPromoCode(addPromoCode.Code);
            if (!organizationResult.IsSuccess)
            {
                _loadingService.Close();
                var subtitle = string.Join(", ", organizationResult.Errors.Select(e => e.Message));
                await _navigationService.PushModalAsBasicAlert("Alert", subtitle);
                return;
            }
           
            Organization organizationModel = organizationResult.Result;
            // The ParentOrganizationId == 0 branch reloads the merged organization details and
            // asks the user how to continue, instead of running the data sync below.
            if(organizationModel.ParentOrganizationId == 0)
            {
                organizationModel = await _organizationService.GetMergedOrganizationDetailsByPromoCode(addPromoCode.Code);
                // With more than one allowed product type, one title resource fills the message;
                // with one or none, the other title is used in lower case.
                var messageValue = string.Format(AppResources.AddEditPromoCode_Enterprises_Messagee, organizationModel.AllowedProductTypes.Count > 1 ? AppResources.CommercialLoanProductsNavigation_RenderTables_Title : AppResources.CommercialLoanProducts_RenderTables_Title.ToLower());
                await _navigationService.PushModalAsBasicAlert(messagestring: messageValue, callback: (result) =>
                {                                           
                        // The active organization is set in the callback before either choice, so
                        // both paths see the merged organization.
                        SharedData.OrganizationDataInstance.ActiveOrganization = organizationModel;
                    
                    // The result is lower-cased before the compare, so "OK" and "ok" both close
                    // the page and show the success toast. Any other result opens
                    // BusinessTypesViewModel with the organization and the promo code flow marker.
                    if (result.ToLower().Equals("ok"))
                    {                       
                            _ = _navigationService.PopPage()
                            .ContinueWith(completedTask => _ = _toastService.ShowToastMessage(StringResources.PromoCode_Success_Msg));                       
                    }
                    else
                    {
                            _ = _navigationService.PushPage(nameof(BusinessTypesViewModel), new OrganizationTypesNavigationData
                            {
                                Organization = organizationModel,
                                PromocodeFlow = StringResources.Promocode_flow

                            }).ContinueWith(completedTask => _ = _toastService.ShowToastMessage(StringResources.PromoCode_Success_Msg));                       
                    }
                }).ContinueWith(async completed => {_loadingService.Close();});
                // Returning here skips the data sync, which only organizations with a parent run.
                return;              
            }

            SharedData.OrganizationDataInstance.ActiveOrganization = organizationModel;
           

           
           
            await DoOperationWhenOnlineAsync(async () =>
            {
                try
                {
                    // With no organization model a full sync is requested; otherwise only the sync
                    // for that organization's Id.
                    var forceResult = organizationModel == null ? await _organizationService.RequestDataSyncAsync() : await _organizationService.RequestDataSyncByOrgIdAsync(Convert.ToInt32(organizationModel.Id));

                    // A successful sync closes the page and then shows the success toast; a failed
                    // sync closes the page with no toast.
                    if (forceResult.IsSuccess)
                    {
                        await _navigationService.PopPage().ContinueWith(completedTask => _ = _toastService.ShowToastMessage(StringResources.PromoCode_Success_Msg));
                    }
                    else
                    {
                        await _navigationService.PopPage();
                    }
                }
                catch
                {
                    // An exception from the sync or the navigation still closes the page and shows
                    // the success toast.
                    await _navigationService.PopPage().ContinueWith(completedTask => _ = _toastService.ShowToastMessage(StringResources.PromoCode_Success_Msg));                   
                }
                finally
                {
                    // Closes the overlay whatever the outcome of the sync inside this operation.
                    _loadingService.Close();
                }
            });


        }
        #endregion
        /// <summary>
        /// Encargada de controlar el estado del teclado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyboardService_KeyboardChanged(object sender, Jalvitor.Udb.Mobile.Core.Utilities.Events.KeyboardEventArgs e)
        {
            IsKeyboardVisible = e.IsVisible;
        }

        /// <summary>
        /// Marks the code valid without checking it.
        /// </summary>
        private void OnPromoCodeCommand()
        {
            ValidPromoCode = true;
        }

        /// <summary>
        /// The clear icon empties the field and resets all three flags, which hides the icon and
        /// the valid state until new text is entered.
        /// </summary>
        private void OnRightIconCommand()
        {
            PromoCode = string.Empty;
            PromoCodeActivated = false;
            HasRightIcon = false;
            ValidPromoCode = false;
        }

        /// <summary>
        /// Focusing shows the clear icon and hides any earlier error while the user edits.
        /// </summary>
        private void OnPromoCodeFocusedCommand(object obj)
        {
            HasRightIcon = true;
            PromoCodeErrorMessage = string.Empty;
        }

        private async void OnPromoCodeUnFocusedCommand(object obj)
        {
            // The properties are set here, so a change notification is raised for
            // PromoCodeActivated, ValidPromoCode and HasRightIcon and the bound view shows the
            // current values.
            PromoCodeActivated = (PromoCode != string.Empty && PromoCode != null); ;
            // This is a provisional value that only says the field has text;
            // MergePromocodeValidation replaces it with the server's verdict.
            ValidPromoCode = PromoCodeActivated;
            HasRightIcon = (PromoCode != string.Empty && PromoCode != null);
            // Awaited so the server check runs after the flags above are set, and its result
            // overrides them.
            await MergePromocodeValidation();


        }

        /// <summary>
        /// Metodo tipo command vinculado al elemento tapable del componente para el icono izquierdo
        /// en el header en la pagina PromoCodeAdd Edit
        /// </summary>
        /// <param name="obj">elemento tapable</param>
        void OnHeaderLeftIconTapCommand(object obj)
        {
            // The task from OnBackPressed is discarded, so the tap handler returns at once.
            _ = OnBackPressed();
        }

     

        /// <summary>
        /// Validates the code with the server and sets ValidPromoCode, PromoCodeErrorMessage,
        /// _promoCodeOrganizationId and the active organization from the answer.
        /// </summary>
        private async Task MergePromocodeValidation()
        {
            // Whitespace counts as empty, so "   " gets the required-field error, and
            // ValidPromoCode keeps the value the caller set.
            if (string.IsNullOrWhiteSpace(PromoCode))
            {
                // Clearing to null first makes the next assignment differ from the stored value,
                // so a setter that only notifies on change still refreshes the view when the same
                // message repeats.
                PromoCodeErrorMessage = null;
                PromoCodeErrorMessage = StringResources.Account_Validation_Prompocode_RequiredField_Error;
                return;
            }
            var orgResult = await _organizationService.GetPromoCodeUsageStatus(PromoCode);
            if (!orgResult.IsSuccess)
            {
                PromoCodeErrorMessage = null;
                ValidPromoCode = false;
                // The server's messages are preferred, and ErrMsg is shown only when there is no
                // Errors list.
                if (orgResult.Errors != null)
                {
                    PromoCodeErrorMessage = string.Join(", ", orgResult.Errors.Select(e => e.Message));
                }
                else
                {
                    PromoCodeErrorMessage = orgResult.ErrMsg;
                }
                return;
            }

            // The id is stored before the expiry check, so an expired code still leaves its
            // organization id in place for a later save.
            _promoCodeOrganizationId = orgResult.Result.PromoCodeDetails.OrganizationId;

            // A code with no products skips the expiry check and is accepted.
            if(orgResult.Result.Products.Any())
            {
                // Every product must still be eligible now, so one product ending tomorrow and
                // another that ended yesterday make the code expired.
                ValidPromoCode = orgResult.Result.Products.All(y => y.EligibilityEnd >= DateTime.Now);
                if (!ValidPromoCode)
                {
                    PromoCodeErrorMessage = null;                  
                    PromoCodeErrorMessage = StringResources.Account_Validation_Prompocode_Expired_Message;
                    return;
                }
                _promoCodeOrganizationId = orgResult.Result.PromoCodeDetails.OrganizationId;
              
            }

            // Only codes that passed the checks above reach this point and become the active
            // organization.
            SharedData.OrganizationDataInstance.ActiveOrganization = orgResult.Result;

            // Failed lookups returned earlier, so here IsSuccess is true and ValidPromoCode
            // becomes true.
            ValidPromoCode = orgResult.IsSuccess;

            if (ValidPromoCode == false)
            {
                PromoCodeErrorMessage = null;
                if(orgResult.Errors != null)
                {
                    PromoCodeErrorMessage = string.Join(", ", orgResult.Errors.Select(e => e.Message));
                }
                else
                {
                    PromoCodeErrorMessage = orgResult.ErrMsg;
                }
                
            }
        }
        #endregion
        #endregion
    }
}
