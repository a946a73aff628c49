/*
 * Holds what an account tab binds to: the account, its details, the tab model, the organization
 * and the advisor's brand bar with its visibility flags, each set through SetProperty. The brand
 * bar model is fetched by the organization helper inside an async void method, so it appears
 * whenever that lookup finishes rather than when the call returns. The shared layout details
 * manager is both exposed for the layout and used to close the hamburger options menu. The single
 * command pushes the nickname page, and it stays null until InitializeCommands has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;

using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Organization;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;

using Calnezo.Integration.MiSnap;
using Calnezo.Integration.Fingerprint;

using Syncfusion.XForms.Buttons;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Models.Configuration;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Udb.Mobile.Core.Models.RIA;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api.RIA;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA
{
    /// <summary>
    /// View model for an account's tab: the advisor's brand bar, account data for binding and a
    /// command to edit the nickname.
    /// </summary>
    public sealed class DetailsAccountTabViewModel : BaseViewModel, IQueryAttributable, ILayoutManagerDetailsSupport
    {
        #region Fields & Properties 

        /// <summary>
        /// Written only through IsBrandBarVisible, which has no getter, so the view model cannot
        /// read the flag back through that property.
        /// </summary>
        private bool _isBrandBarVisible;
        /// <summary>
        /// Backs IsRMDVisible, which is write-only in the same way; nothing in this class assigns
        /// it.
        /// </summary>
        private bool _isRMDVisible;
        private Account _account;
        private AccountDetails _accountInfo;
        private AccountTabModel _accountTabModel;
        private Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization _organization;
        private RIABrandBarModel _rIABrandBarModel;

        private readonly ICommandManager _commandManager;
        private readonly IResourceManager _resourceManager;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IOrganizationServiceApiHandler _organizationServiceApiHandler;
        private readonly IAccountDetailsServiceApiHandler _accountDetailsServiceApiHandler;
        private readonly IRIAOrganizationHelper _rIAOrganizationHelper;
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;

        /// <summary>
        /// A value can be pushed in, but no getter is defined, so the property cannot be read back.
        /// </summary>
        public bool IsRMDVisible
        { 
            set { SetProperty(ref _isRMDVisible, value); } 
        }

        public RIABrandBarModel RIABrandBarModel
        { 
            get => _rIABrandBarModel;
            set { SetProperty(ref _rIABrandBarModel, value); } 
        }

        public bool IsBrandBarVisible
        { 
            set { SetProperty(ref _isBrandBarVisible, value); } 
        }

        /// <summary>
        /// Exposed for ILayoutManagerDetailsSupport so the layout can reach the shared details
        /// manager.
        /// </summary>
        public ILayoutManagerDetails LayoutManagerDetails
        {
            // Returns the instance passed to the constructor, which the null check there
            // guarantees is not null.
            get { return _layoutManagerDetails; }
        }

        public Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization Organization
        {
            get => _organization;
            set { SetProperty(ref _organization, value); }
        }

        public AccountTabModel AccountTabModel
        {
            get => _accountTabModel;
            set { SetProperty(ref _accountTabModel, value); }
        }

        public AccountDetails AccountInfo
        {
            get => _accountInfo;
            set { SetProperty(ref _accountInfo, value); }
        }

        public Account Account
        {
            get => _account;
            set { SetProperty(ref _account, value); }
        }

        public ICommand AccountNicknameCommand { set; get; }
        
        #endregion Fields & Properties

        #region Methods

        private void LoadInformation()
        {
            // Not awaited; the menu closes in the background and any failure of that call is not
            // observed here.
            _layoutManagerDetails.CloseVisibleHamburgerOptionsMenuAsync();
        }

        private void LoadAccountDetails()
        {
        }

        /// <summary>
        /// Async void like its counterpart in AccountDetailsViewModel: exceptions are caught here
        /// as they cannot reach a caller, and a null result leaves visibility unchanged.
        /// </summary>
        private async void GetRIABrandBarModel(Calnezo.Olb.Api.Models.ViewModels.Organizations.Organization organization)
        {
            try
            {
                // The organization is passed as given, which is null if the Organization setter
                // was never used. How the helper handles null decides whether the catch below
                // runs.
                var result = await _rIAOrganizationHelper.GetRIABrandBarModelAsync(organization);

                // Returning here leaves both the flag and RIABrandBarModel untouched, so a bar
                // shown by an earlier call stays visible with its earlier model.
                if (result == null)
                    return;

                // The model is assigned before the flag so the bar is never shown without data.
                RIABrandBarModel = result;
                IsBrandBarVisible = true;
            }
            catch (Exception)
            {
                // Only the flag is reset; RIABrandBarModel keeps whatever an earlier successful
                // call stored.
                IsBrandBarVisible = false;
            }
        }

        #endregion Methods
        #region Constructors

        /// <summary>
        /// Every dependency except the maintenance service is required. The checks run in the order
        /// of the assignments below, and the first null throws an ArgumentNullException naming that
        /// parameter, so later parameters are not checked.
        /// </summary>
        public DetailsAccountTabViewModel(ICommandManager commandManager,
                                          IResourceManager resourceManager,
                                          ILayoutManagerDetails layoutManagerDetails,
                                          ILocalStorageKeyHandler localStorageKeyHandler,
                                          IOrganizationServiceApiHandler organizationServiceApiHandler,
                                          IAccountDetailsServiceApiHandler accountDetailsServiceApiHandler,
                                          IRIAOrganizationHelper rIAOrganizationHelper,
                                          INightlyMaintenanceService nightlyMaintenanceService,
                                          IErrorService errorService,
                                          INavigationService navigationService)
        {
            // Runs ahead of the null checks, so the background switch happens even if construction
            // then fails.
            if (nightlyMaintenanceService != null)
                nightlyMaintenanceService.ShowHideBackgroundImage(true);

            _commandManager = commandManager ?? throw new ArgumentNullException(nameof(commandManager));
            _resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));
            _layoutManagerDetails = layoutManagerDetails ?? throw new ArgumentNullException(nameof(layoutManagerDetails));
            _localStorageKeyHandler = localStorageKeyHandler ?? throw new ArgumentNullException(nameof(localStorageKeyHandler));
            _organizationServiceApiHandler = organizationServiceApiHandler  ?? throw new ArgumentNullException(nameof(organizationServiceApiHandler));
            _accountDetailsServiceApiHandler = accountDetailsServiceApiHandler ?? throw new ArgumentNullException(nameof(accountDetailsServiceApiHandler));
            _rIAOrganizationHelper = rIAOrganizationHelper ?? throw new ArgumentNullException(nameof(rIAOrganizationHelper));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
        }

        #endregion Constructors 

        #region Overrides

        public override sealed void InitializeCommands()
        {
            // A plain auto-property assignment raises no change notification, so a view that bound
            // before this ran keeps the old value, which is null on the first run.
            AccountNicknameCommand = new Command(async () =>
            {
                // shouldPop true, so the tab is not kept under the nickname page.
                await _navigationService.PushRIAAccountNicknameViewAsync(shouldPop: true);
            });
        }

        /// <summary>
        /// Query parameters are accepted and ignored. Within this class the account, its details
        /// and the organization are set only through their property setters.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
           
        }

        #endregion Overrides

    }
}
