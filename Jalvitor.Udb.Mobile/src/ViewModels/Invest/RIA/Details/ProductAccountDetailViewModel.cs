using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Exceptions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.Organization;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Account = Jalvitor.Udb.Models.IXDEZO.Account;
using Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.States;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;
using QueryPropertyConstants = Jalvitor.Udb.Mobile.Resources.Constants.QueryPropertyConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details
{
    /// <summary>
    /// Product Account Detail View model. Inherited class of <see cref="BaseViewModel"/>.
    /// </summary>
    [QueryProperty(NavigationConstants.Invest.RIA.Details.ProductAccountDetail.TitleBarText, QueryPropertyConstants.RawString)]
    [QueryProperty(NavigationConstants.Invest.RIA.Details.ProductAccountDetail.AccountDetails, QueryPropertyConstants.TransferPayload)]
    public sealed partial class ProductAccountDetailViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Vars
        private string _title;
        private bool _diplayDefaultState;

        private Account _account;
        private RIADefaultStateViewModel _defaultStateViewModel;
        private RIADefinedStateViewModel _definedStateViewModel;
        private Organization _organization;

        private readonly IAppContainer _appContainer;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ICommandManager _commandManager;
        private readonly IOrganizationServiceApiHandler _organizationServiceApiHandler;
        private readonly ILayoutManagerDetailsMaster _layoutManagerDetailsMaster;
        private readonly IErrorService _errorService;
        #endregion Private Vars

        #region Public Properties
        /// <summary>
        /// The bind Current Account.
        /// </summary>
        public Account Account
        {
            get => _account;
            set => SetProperty(ref _account, value);
        }

        /// <summary>
        /// The bind Organization.
        /// </summary>
        public Organization Organization
        {
            get => _organization;
            set => SetProperty(ref _organization, value);
        }

        /// <summary>
        /// Title bar of the screen.
        /// </summary>
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// Display states.
        /// </summary>
        public bool DiplayDefaultState
        {
            get => _diplayDefaultState;
            set => SetProperty(ref _diplayDefaultState, value);
        }

        /// <summary>
        /// Default State.
        /// </summary>
        public RIADefaultStateViewModel DefaultStateViewModel
        {
            get => _defaultStateViewModel;
            set => SetProperty(ref _defaultStateViewModel, value);
        }

        /// <summary>
        /// Defined State.
        /// </summary>
        public RIADefinedStateViewModel DefinedStateViewModel
        {
            get => _definedStateViewModel;
            set => SetProperty(ref _definedStateViewModel, value);
        }
        #endregion

        /// <summary>
        /// Parametered Constructor.
        /// </summary>
        public ProductAccountDetailViewModel(
            IAppContainer appContainer,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ICommandManager commandManager,
            IOrganizationServiceApiHandler organizationServiceApiHandler, 
            ILayoutManagerDetailsMaster layoutManagerDetailsMaster,
            INightlyMaintenanceService nightlyMaintenanceService,
            IErrorService errorService)
        {
            _appContainer = appContainer;
            _localStorageKeyHandler = localStorageKeyHandler;
            _commandManager = commandManager;
            _organizationServiceApiHandler = organizationServiceApiHandler;
            _layoutManagerDetailsMaster = layoutManagerDetailsMaster;
            _errorService = errorService;
        }

        /// <summary>
        /// Apply queries function. This will fire before the Appearing event on the xaml file when the view is navigated too.
        /// This is a multi threaded method so we want to stay lightweight and move most things to the appearing
        /// </summary>
        /// <param name="query">String Key Paramater passed from prior screen. Use our established NavigationQueryHandler when sending them over </param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {            
            //our properties in our view model will be populated from the Query Paramaters that were passed over in our method call
            //in our xaml file or related calls in our code. The old implementation was likely if a property did not exist, it would be sent as NULL
            //in the actual application and this method would try and serialize a NULL into the payload and would throw an exception.
            //Here we try catch the serialization to prevent a system level crash, but you should always aim to erradicate including extra params in your payloads
            //that the receiving view is not expecting. Its a lot simpler to just include the query params you need and just send them over instead of sending entire models
            //then just pick out what you in the receiving ViewModel. This will clean up allot of unecessary overhead in memory.
            ApplyQueryAttributes<Account>(query,
                (account) =>
                {
                    Account = account;
                    // InitViewModel runs only after the Account is set successfully, because it
                    // reads Account.RiaId.
                    InitViewModel();
                }, ex =>
                {
                    _ = _errorService.LogExceptionAsync(ex, $"Unable to deserialize Account.");
            });
            // Title is read as a raw string independently, so a bad Account payload does not stop
            // the title from being applied.
            ApplyQueryAttributes<string>(query, (title) => Title = title, ex =>
            {
                _ = _errorService.LogExceptionAsync(ex, $"Unable to deserialize Title.");
            });
        }

        /// <summary>
        /// Initializes this viewmodel by requesting the Organization model and loading our defined or default tile
        /// regions.
        /// </summary>
        /// <returns> Void </returns>
        private async void InitViewModel()
        {
            OrganizationRequest orgRequest = null;
            string keyName = string.Empty;
            Organization preferredOrganization = null;
            Organization thisOrg = null;
            List<OrganizationSetting> organizationSettingList;
            IEnumerable<OrganizationSetting> preferenceSetting;

            try
            {
                orgRequest = new OrganizationRequest()
                {
                    RiaId = Account.RiaId
                };
                // The cache key is scoped per holding company, so each company id has its own
                // cached organization.
                keyName = $"{OrganizationServiceApiHandler<Organization>.PreferredRIAOrganizationModelKey}_{Account.RiaId}";

                //Get Prefered Organization from cache
                preferredOrganization = await _localStorageKeyHandler.GetLocalStorageValueAsync<Organization>(keyName);

                // A cached organization is used as is, and no network call is made.
                if (preferredOrganization != null)
                {
                    Organization = preferredOrganization;
                    return;
                }

                //Get Organization details
                thisOrg = await _organizationServiceApiHandler.GetNonLoggedInAsync<Organization>(orgRequest);

                //Selecte Organization settings related to the help and preferences section.
                organizationSettingList = new List<OrganizationSetting>()
                {
                    thisOrg.OrganizationSettings.Where(os => os.Key == OrganizationSettingConstant.RIAMarketPlaceEnabledSetting).FirstOrDefault(),
                    thisOrg.OrganizationSettings.Where(os => os.Key == OrganizationSettingConstant.PortfolioPerformanceAndValueEnabledSetting).FirstOrDefault(),
                    thisOrg.OrganizationSettings.Where(os => os.Key == OrganizationSettingConstant.RIAQuickBalancesEnabledSetting).FirstOrDefault(),
                    thisOrg.OrganizationSettings.Where(os => os.Key == OrganizationSettingConstant.ShowSRIPortfolioSummarySetting).FirstOrDefault(),
                };

                //Check if the experience is set to manual.
                preferenceSetting = organizationSettingList.Where(o => o?.Value == OrganizationExperienceEnum.Manual.ToString()
                                                                    || o?.Value == true.ToString());

                // When the experience is not manual, the SRI portfolio summary setting is dropped
                // and only the three base settings remain.
                if (OrganizationHelper.IsManuaExperience(preferenceSetting) == false)
                {
                    //Selecte base Organization settings needed for this viewmodel.
                    organizationSettingList = new List<OrganizationSetting>()
                    {
                        thisOrg.OrganizationSettings.Where(os => os.Key == OrganizationSettingConstant.RIAMarketPlaceEnabledSetting).FirstOrDefault(),
                        thisOrg.OrganizationSettings.Where(os => os.Key == OrganizationSettingConstant.PortfolioPerformanceAndValueEnabledSetting).FirstOrDefault(),
                        thisOrg.OrganizationSettings.Where(os => os.Key == OrganizationSettingConstant.RIAQuickBalancesEnabledSetting).FirstOrDefault()
                    };
                }

                // The fetched organization's settings are replaced with only the selected subset
                // that it has, and that subset is what gets cached.
                thisOrg.OrganizationSettings = organizationSettingList.Where(o => o != null).ToList();

                Organization = thisOrg;

                // This is written under the active-organization key, while the read above uses the
                // preferred key. The task is not awaited, so a storage failure is not caught here.
                var orgTask = _localStorageKeyHandler.PutLocalStorageValueAsync($"{OrganizationHelper.ActiveOrganizationKeyName}_{Account.RiaId}",
                       OrganizationHelper.ActiveOrganizationModelExpiration, thisOrg);
            }
            catch(Exception ex)
            {
                _ = _errorService.LogExceptionAsync(ex, $"Unable to load in tile region.");
            }     
        }
    }
}
