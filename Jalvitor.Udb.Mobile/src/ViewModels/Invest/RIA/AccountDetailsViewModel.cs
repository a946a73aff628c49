/*
 * Drives an account-details screen that shows a brand bar fetched for an organization and a menu
 * of three navigation rows. Each row's label and visibility come from text resources. The
 * constructor stores the injected services and InitializeCommands builds the three navigation
 * commands. Initialize then starts the brand-bar fetch with whatever Organization holds at that
 * moment, and AddMenuItems wraps the commands into menu rows. Both the fetch and AddMenuItems are
 * async void, so callers cannot await them and the bound properties fill in later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Organization;

using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;

using Calnezo.Integration.MiSnap;
using Calnezo.Integration.Fingerprint;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;

using Syncfusion.XForms.Buttons;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Models.Configuration;
using Xamarin.CommunityToolkit.Behaviors;
using Rg.Plugins.Popup.Services;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA
{
    public sealed class AccountDetailsViewModel : BaseViewModel, IQueryAttributable
    {
        #region Fields & Properties 

        private string _accountName;
        private string _accountDescription;
        private bool _isBrandBarVisible;
        private ObservableCollection<FullScreenListItem> _menuItems;
        private Account _account;
        private Organization _organization;
        private RIABrandBarModel _rIABrandBarModel;

        private readonly INavigationService _navigationService;
        private readonly IResourceManager _resourceManager;
        private readonly IRIAOrganizationHelper _rIAOrganizationHelper;
        private readonly IErrorService _errorService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICommandManager _commandManager;
        private IConfigurationApiHandler _configurationApiHandler;
        private readonly IRIAHelper _RIAHelper;

        /// <summary>
        /// Holds the last brand bar the helper returned; a later failed fetch does not clear it and
        /// only hides it through IsBrandBarVisible.
        /// </summary>
        public RIABrandBarModel RIABrandBarModel
        {
            get => _rIABrandBarModel;
            set { SetProperty(ref _rIABrandBarModel, value); }
        }

        /// <summary>
        /// Has no getter, so only the backing field holds the value; it starts false and turns true
        /// only after a non-null brand bar arrives.
        /// </summary>
        public bool IsBrandBarVisible
        {
            set { SetProperty(ref _isBrandBarVisible, value); }
        }

        public ObservableCollection<FullScreenListItem> MenuItems
        {
            set { SetProperty(ref _menuItems, value); }
        }

        public string AccountName
        {
            get => _accountName;
            set { SetProperty(ref _accountName, value); }
        }

        public string AccountDescription
        {
            get => _accountDescription;
            set { SetProperty(ref _accountDescription, value); }
        }

        /// <summary>
        /// Input for Initialize, which passes the backing field to the brand-bar fetch; nothing
        /// else in this class sets it, so it must be assigned before Initialize runs.
        /// </summary>
        public Organization Organization
        {
            get => _organization;
            set { SetProperty(ref _organization, value); }
        }

        public ICommand AccountCommand { set; get; }
        public ICommand AuthorizationsCommand { set; get; }
        public ICommand PeopleCommand { set; get; }
        public ICommand FirmContactsCommand { set; get; }

        #endregion Fields & Properties

        #region Methods

        /// <summary>
        /// Being async void, its exceptions cannot reach the caller, so they are caught here and
        /// turned into a hidden bar. A null result returns early and leaves both the previous model
        /// and the visibility as they were, unlike the exception path, which forces the bar hidden.
        /// </summary>
        async private void GetRIABrandBarModel(Organization organization)
        {
            try
            {
                var result = await _RIAHelper.GetRIABrandBarModelAsync(organization);

                if (result == null)
                    return;

                // The model is assigned before visibility turns on, so the bar only becomes
                // visible once it has content.
                RIABrandBarModel = result;
                IsBrandBarVisible = true;
            }
            catch (Exception)
            {
                IsBrandBarVisible = false;
            }
        }

        #endregion Methods

        #region Constructors

        public AccountDetailsViewModel(INavigationService navigationService,
                                       IResourceManager resourceManager,
                                       IRIAOrganizationHelper rIAOrganizationHelper,
                                       ICommandManager commandManager,
                                       ILocalStorageKeyHandler localStorageKeyHandler,
                                       IConfigurationApiHandler configurationApiHandler,
                                       IRIAHelper rIAHelper,
                                       INightlyMaintenanceService nightlyMaintenanceService,
                                       IErrorService errorService
                                   )
        {
            // This service is optional, unlike every other dependency, and its background image is
            // switched on before the null checks below, so that happens even if one of them then
            // throws.
            if (nightlyMaintenanceService != null)
                nightlyMaintenanceService.ShowHideBackgroundImage(true);

            // Each remaining dependency is required; a null argument throws ArgumentNullException
            // naming that parameter.
            _navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
            _resourceManager = resourceManager ?? throw new ArgumentNullException(nameof(resourceManager));
            _rIAOrganizationHelper = rIAOrganizationHelper ?? throw new ArgumentNullException(nameof(rIAOrganizationHelper));
            _errorService = errorService ?? throw new ArgumentNullException(nameof(errorService));
            _localStorageKeyHandler = localStorageKeyHandler ?? throw new ArgumentNullException(nameof(localStorageKeyHandler));
            _configurationApiHandler = configurationApiHandler ?? throw new ArgumentNullException(nameof(configurationApiHandler));
            _commandManager = commandManager ?? throw new ArgumentNullException(nameof(commandManager));
            _RIAHelper = rIAHelper ?? throw new ArgumentNullException(nameof(rIAHelper));
        }
        #endregion Constructors 

        #region Overrides

        /// <summary>
        /// Accepts navigation query values but keeps none of them, so Organization is not taken
        /// from the query.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        /// <summary>
        /// AddMenuItems wraps these commands, so this must run first or null commands reach the
        /// command manager. Each command pushes its view with shouldPop false.
        /// </summary>
        public override sealed void InitializeCommands()
        {
            AuthorizationsCommand = new Command(async () =>
            {
                await _navigationService.PushRIAAssetDetailsViewAsync(shouldPop: false);
            });
            PeopleCommand = new Command(async () =>
            {
                await _navigationService.PushRIAPortfolioAccountPeopleViewAsync(shouldPop: false);
            });
            FirmContactsCommand = new Command(async () =>
            {
                await _navigationService.PushRIAAccountAgreementViewAsync(shouldPop: false);
            });
        }

        public override sealed void Initialize()
        {
            // Passes the field as it is now, so if Organization was never set the helper receives
            // null.
            GetRIABrandBarModel(_organization);

        }

        #endregion Overrides

        /// <summary>
        /// Replaces the whole collection, then awaits the text and the visibility for each of three
        /// resource keys in turn. Rows are therefore added one at a time, in the order
        /// authorizations, people, firm contacts. Each row's command is the command manager's
        /// wrapper around the matching command from InitializeCommands.
        /// </summary>
        public async void AddMenuItems()
        {
            MenuItems = new ObservableCollection<FullScreenListItem>();



            var resourceAuthorizations = await _resourceManager.GetResourceTextByKeyAsync("ACCOUNT_DETAILS_AUTHORIZATION");

            // Adds to the backing field that the setter just assigned, which is the same
            // collection MenuItems now exposes.
            _menuItems.Add(new FullScreenListItem
            {
                Text = resourceAuthorizations,
                Command = _commandManager.SetOutAsyncCommand(this, AuthorizationsCommand, true),
                ShowArrow = true,
                IsVisible = await _resourceManager.IsResourceVisibleByKeyAsync("ACCOUNT_DETAILS_AUTHORIZATION"),
                FontAttributes = FontAttributes.Bold
            });

            var resourcePeople = await _resourceManager.GetResourceTextByKeyAsync("ACCOUNT_DETAILS_PEOPLE");

            _menuItems.Add(new FullScreenListItem
            {
                Text = resourcePeople,
                Command = _commandManager.SetOutAsyncCommand(this, PeopleCommand, true),
                ShowArrow = true,
                IsVisible = await _resourceManager.IsResourceVisibleByKeyAsync("ACCOUNT_DETAILS_PEOPLE"),
                FontAttributes = FontAttributes.Bold
            });
            
            var resourceFirmContacts = await _resourceManager.GetResourceTextByKeyAsync("ACCOUNT_DETAILS_FIRMCONTACTS");

            _menuItems.Add(new FullScreenListItem
            {
                Text = resourceFirmContacts,
                Command = _commandManager.SetOutAsyncCommand(this, FirmContactsCommand, true),
                ShowArrow = true,
                IsVisible = await _resourceManager.IsResourceVisibleByKeyAsync("ACCOUNT_DETAILS_FIRMCONTACTS"),
                FontAttributes = FontAttributes.Bold
            });

            // Raised once all three rows are in, on top of the notice the setter gave when the
            // empty collection was assigned.
            OnPropertyChanged(nameof(MenuItems));
        }

    }
}
