/*
 * Drives the defined RIA details state. After the constructor sets up the layout, the host passes
 * in the account and organization; if the brand bar is visible, the view model fetches a brand bar
 * model and routes navigation by that model's flow mode. SetContext maps each flow mode to a
 * target state and shows an intro state for the default mode while a stored recall flag still
 * reads "false". InitializeCommands wires two floating buttons to the deposit and withdraw flows,
 * and InitializeControls sets the buttons on the brand bar layout items. Loading is stopped after
 * parameter handling whatever the outcome.
 */
using Xamarin.Forms.Internals;
using System;
using System.Collections.Generic;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;

using Calnezo.Olb.Api.Models.ViewModels.Organizations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Jalvitor.Extensions;
using Jalvitor.Udb.Models.Organization;
using Jalvitor.Udb.Mobile.Core.ResourceStrings;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants.System;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.States
{
    /// <summary>
    ///  <see cref="RIADefinedStateViewModel"/> class.
    /// </summary>
    [Preserve(AllMembers = true)]
    public sealed partial class RIADefinedStateViewModel : BaseViewModel, ILayoutManagerDetailsMasterSupport
    {
        #region Private Attributes
        /// <summary>
        /// Backing field for IsBrandBarVisible; ReceiveParametersAsync reads it, so it must be true
        /// before parameters arrive or no brand bar model is fetched.
        /// </summary>
        private bool _isBrandBarVisible;
        /// <summary>
        /// Stored by ReceiveParametersAsync and read by SetContext to build the navigation
        /// parameters.
        /// </summary>
        private Account _account;
        private Organization _organization;
        /// <summary>
        /// Set through BrandBarModel so bindings are notified; SetContext reads its Mode right
        /// after the fetch.
        /// </summary>
        private RIABrandBarModel _brandBarModel;

        private readonly IMoveMoneyHelper _moveMoneyHelper;
        private readonly INavigationService _navigationService;
        private readonly ILayoutManagerDetailsMaster _layoutManagerDetailsMaster;
        private readonly IRIAOrganizationHelper _rIAOrganizationHelper;
        private readonly ILoadingService _loadingService;
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IOrganizationServiceApiHandler _organizationServiceApiHandler;
        private readonly IErrorService _errorService;
        #endregion

        #region Observable Properties Declaration
        private ICommand _FAB1Command;
        #endregion

        #region Observable Properties Definition

        /// <summary>
        /// Gets or sets the Visibility of the Brand Bar.
        /// </summary>
        /// <value>bool</value>
        public bool IsBrandBarVisible
        {
            // SetProperty raises a change only for a new value; the flag matters only at the
            // moment ReceiveParametersAsync runs.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref this._isBrandBarVisible, value);
        }

        /// <summary>
        /// Gets or sets the Brand Bar Model.
        /// </summary>
        /// <value>Model</value>
        public RIABrandBarModel BrandBarModel
        {
            get => this._brandBarModel;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref this._brandBarModel, value);
        }

        public Organization Organization
        {
            get => this._organization;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref this._organization, value);
        }
        #endregion

        #region Properties Accesor

        /// <summary>
        /// Exposes the injected layout manager as required by the layout manager support interface.
        /// </summary>
        public ILayoutManagerDetailsMaster LayoutManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => this._layoutManagerDetailsMaster;
        }

        /// <summary>
        /// Gets or sets the Floating Action Button command.
        /// </summary>
        /// <value>The FAB1 command.</value>
        public ICommand FAB1Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _FAB1Command, value);
        }

        private ICommand _FAB2Command;
        /// <summary>
        /// Gets or sets the Floating Action Button command.
        /// </summary>
        /// <value>The FAB2 command.</value>
        public ICommand FAB2Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _FAB2Command, value);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RIADefinedStateViewModel"/> class.
        /// </summary>
        /// <param name="moveMoneyHelper">Move money helper</param>
        /// <param name="navigationService">The Navigation Service</param>
        /// <param name="layoutManagerDetailsMaster">The Layout Manager Details Master object</param>
        /// <param name="rIAOrganizationHelper">RIA organization helper object</param>
        /// <param name="loadingService">Loading service object</param>
        /// <param name="localStorageKeyHandler">Local storage key handler</param>
        /// <param name="commandManager">Command manager object</param>
        /// <param name="organizationServiceApiHandler">Organization API service object</param>
        /// <param name="errorService">Error service</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RIADefinedStateViewModel(
            IMoveMoneyHelper moveMoneyHelper,
            INavigationService navigationService,
            ILayoutManagerDetailsMaster layoutManagerDetailsMaster,
            IRIAOrganizationHelper rIAOrganizationHelper,
            ILoadingService loadingService,
            ILocalStorageKeyHandler localStorageKeyHandler,
            ICommandManager commandManager,
            IOrganizationServiceApiHandler organizationServiceApiHandler,
            IErrorService errorService)
        {
            this._navigationService = navigationService;
            this._moveMoneyHelper = moveMoneyHelper;
            this._layoutManagerDetailsMaster = layoutManagerDetailsMaster;
            this._rIAOrganizationHelper = rIAOrganizationHelper;
            this._loadingService = loadingService;
            this._commandManager = commandManager;
            this._localStorageKeyHandler = localStorageKeyHandler;
            this._organizationServiceApiHandler = organizationServiceApiHandler;
            this._errorService = errorService;

            // Called last, after every dependency field has been assigned.
            InitializeLayout();
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Receives the parameters asynchronous.
        /// </summary>
        /// <param name="account">Account object</param>
        /// <param name="organization">Organization object</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void ReceiveParametersAsync(Account account, Organization organization)
        {
            // Writing the fields directly, rather than through Organization, raises no
            // PropertyChanged for the organization.
            _account = account;
            _organization = organization;

            try
            {
                // Initialize section
                if (_isBrandBarVisible)
                {
                    // Skipped entirely when the flag is false: no model, no navigation, and the
                    // finally block still stops loading.
                    BrandBarModel = await _rIAOrganizationHelper.GetBrandBarModelAsync(account, organization);
                    // A null model leaves the current state as it is and triggers no navigation.
                    if (_brandBarModel != null)
                    {
                        SetContext(_brandBarModel.Mode);
                    }
                }
            }
            catch (Exception ex)
            {
                // Being async void, exceptions thrown above cannot be caught by the caller.
                _ = _errorService.LogExceptionAsync(ex, $"Unable to load in tile region.");
            }
            finally
            {
                // Runs on every path, so loading is always stopped.
                await _loadingService.StopLoadingAsync();
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Sets the context.
        /// </summary>
        /// <param name="riaFlowMode">Ria flow mode</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetContext(RIAFlowModeEnum riaFlowMode)
        {
            // Shared parameters for every MapState target below; the intro branch passes the same
            // two values as separate KVP entries instead.
            var data = new Dictionary<string, object>
            {
                { RIADetailsParameters.Account, _account },
                { RIADetailsParameters.Organization, _organization },
            };

            switch (riaFlowMode)
            {
                case RIAFlowModeEnum.Default:
                    // Waits synchronously for the stored recall flag. A read of "false", which the
                    // fallback lambda also supplies, leads to the intro state; any other value
                    // goes to the home state.
                    if (_localStorageKeyHandler.ReadKeyAsync(LocalStorageKeys.RIAIntroScreenRecall, () => "false", false).Result == "false")
                    {
                        // The navigation task is discarded, so SetContext returns before the
                        // transition finishes and does not see its result.
                        _ = _navigationService.GoToStateAsync(
                            RIAIntroState.Key,
                            new KVP(RIADetailsParameters.Account, _account),
                            new KVP(RIADetailsParameters.Organization, _organization));
                    }
                    else
                    {
                        // Records the Default overview name in the shared configuration before
                        // mapping to the home state.
                        Configurations.IsRIAOverview = RIADetailsOverview.Default.ToString();
                        _ = _navigationService.MapState(RIAHomeState.Key, data);
                    }
                    break;
                // Both support variants share the same home-state mapping with the account and
                // organization.
                case RIAFlowModeEnum.DefinedWithSupport:
                case RIAFlowModeEnum.DefinedWithoutSupport:
                    _ = _navigationService.MapState(RIAHomeState.Key, data);
                    break;
                // Document mode maps to the documents state; account mode maps to the RIA details
                // state.
                case RIAFlowModeEnum.DefinedDocument:
                    _ = _navigationService.MapState(DocumentsState.Key, data);
                    break;
                case RIAFlowModeEnum.DefinedAccount:
                    _ = _navigationService.MapState(RIADetailsState.Key, data);
                    break;
                // DefinedRBIA, like any mode with no case here, leaves navigation unchanged.
                case RIAFlowModeEnum.DefinedRBIA:
                    break;
            }
        }
        #endregion

        #region Commands extensions params names

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void InitializeCommands()
        {
            // Deposit button: navigates animated to the move-money state, carrying the deposit
            // confirmation state code.
            FAB1Command = new Command(async () =>
            {
                var parameters = new Dictionary<string, object>
                {
                   { string.Empty, StateCodes.RIADepositConfirmationSuccess }
                };

                await _navigationService.GoToStateAsync(
                Core.Utilities.Constants.States.MoveMoneyFunds.Key,
                parameters,
                new List<NavigationEnum> { NavigationEnum.Animated },
                false);
            });

            // Withdraw button: same shape as FAB1Command, but it targets the withdraw-funds state
            // with the withdraw confirmation code.
            FAB2Command = new Command(async () =>
            {
                var parameters = new Dictionary<string, object>
                {
                   { string.Empty, StateCodes.RIAWithdrawConfirmationSuccess }
                };

                await _navigationService.GoToStateAsync(
                Core.Utilities.Constants.States.WithdrawFunds.Key,
                parameters,
                new List<NavigationEnum> { NavigationEnum.Animated },
                false);
            });
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void InitializeControls()
        {
            // Brand bar
            var brandBarItems = this._layoutManagerDetailsMaster.GetLayoutItemsCustom(LayoutManagerCategories.RIABrandBar, ListItemTypesEnum.WithModalExtendedType);

            // With a null list the lifted comparison i < null is false, so the loop is skipped
            // instead of throwing.
            for (var i = 0; i < brandBarItems?.Count; i++)
            {
                var layoutItem = brandBarItems[i];

                // Each brand bar item gets a back button, no close button, and the Continue text
                // key for its main button.
                layoutItem.Parameters.AddParameter(LayoutManagerParameters.BackButtonEnabled, true);
                layoutItem.Parameters.AddParameter(LayoutManagerParameters.CloseButtonEnabled, false);
                layoutItem.Parameters.AddParameter(LayoutManagerParameters.MainButtonTextKey, RIA.Continue);
            }
        }
        #endregion
    }
}
