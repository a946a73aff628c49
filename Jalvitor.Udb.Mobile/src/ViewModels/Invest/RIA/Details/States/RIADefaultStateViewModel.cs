/*
 * Holds the display data and two actions for the default RIA state: a name and company read from
 * stored preferences, a main button that opens the move-money flow for the account, and a floating
 * button that navigates to the withdraw-funds state. The host passes the account through
 * ReceiveParameters and calls Initialize, which loads both texts and then builds both commands.
 * The commands read the stored account only when they run. So the account has to arrive before the
 * user taps, not before Initialize.
 */
using Xamarin.Forms.Internals;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Microsoft.Extensions.DependencyInjection;
using Jalvitor.Udb.Mobile.Core.Models.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using System.Windows.Input;
using Jalvitor.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.States
{
    /// <summary>
    /// Keeps every member from being stripped by the linker, so bindings can still reach the
    /// properties by name at run time.
    /// </summary>
    [Preserve(AllMembers = true)]
    public sealed class RIADefaultStateViewModel : ObservableObject
    {
        #region Attributes

        private readonly IPreferencesService _preferencesService;
        private readonly INavigationService _navigationService;
        private readonly IMoveMoneyHelper _moveMoneyHelper;

        private string _name;
        private string _company;
        /// <summary>
        /// Set only by ReceiveParameters and null until then; ButtonCommand passes whatever this
        /// holds at the moment of the tap.
        /// </summary>
        private Account _riaAccount;

        #endregion

        #region Observable properties

        private ICommand _ButtonCommand;
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name text.</value>
        public string Name
        {
            get => _name;
            // SetProperty stores the value and raises PropertyChanged only when it differs from
            // the current one.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _name, value);
        }

        /// <summary>
        /// Gets or sets the Company description.
        /// </summary>
        /// <value>The description text.</value>
        public string Company
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _company, value);
        }

        private ICommand _FABCommand;
        /// <summary>
        /// Gets or sets the button command.
        /// </summary>
        /// <value>The button command.</value>
        public ICommand ButtonCommand
        {
            get => _ButtonCommand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _ButtonCommand, value);
        }

        /// <summary>
        /// Gets or sets the Floating Action Button command.
        /// </summary>
        /// <value>The FAB command.</value>
        public ICommand FABCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => SetProperty(ref _FABCommand, value);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RIADefaultStateViewModel"/> class.
        /// </summary>
        /// <param name="preferencesService">Preferences service instance.</param>
        /// <param name="navigationService">Navigation service instance.</param>
        /// <param name="moveMoneyHelper">Move money helper instance.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RIADefaultStateViewModel(
            IPreferencesService preferencesService,
            INavigationService navigationService,
            IMoveMoneyHelper moveMoneyHelper)
        {
            _preferencesService = preferencesService;
            _navigationService = navigationService;
            _moveMoneyHelper = moveMoneyHelper;
        }

        #endregion

        #region Public methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReceiveParameters(Account account)
        {
            // Only stores the account; nothing is reloaded, and the commands pick it up the next
            // time they execute.
            _riaAccount = account;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Initialize()
        {
            // Both texts are read again on every Initialize call, so calling it again shows any
            // preference changes made since.
            Name = _preferencesService.Get(string.Empty, PreferenceKeys.RIAName);
            Company = _preferencesService.Get(string.Empty, PreferenceKeys.RIAOrganization);
            // Runs after the texts are set, and each Initialize call replaces both command
            // instances with new ones.
            InitializeCommands();
        }

        [MethodImpl(MethodImplOptions.NoInlining)] 
        public void InitializeCommands()
        {
            ButtonCommand = new Command(async () =>
            {
                // The click is recorded before the move-money flow is awaited, so it is tracked
                // even if opening that flow fails.
                AnalyticsUtils.TrackEvent(AnalyticsCategories.RIAHome, AnalyticsEvents.RIAFundingFundButton_Clicked, new System.Collections.Generic.Dictionary<string, object>
                    {
                        { AnalyticsParameters.Action, string.Empty },
                    });

                // The lambda reads _riaAccount when tapped, so the account from the latest
                // ReceiveParameters call is the one used.
                await _moveMoneyHelper.OpenMoveMoneyFromAccount(_riaAccount);
            });

            FABCommand = new Command(async () =>
            {
                // The withdraw confirmation state code travels as the only entry of the navigation
                // parameters.
                var parameters = new Dictionary<string, object>
                {
                   { string.Empty, Jalvitor.Udb.Mobile.Core.Utilities.Constants.System.StateCodes.RIAWithdrawConfirmationSuccess }
                };

                AnalyticsUtils.TrackEvent(AnalyticsCategories.RIAHome,
                   AnalyticsEvents.RIAFundingFabButton_Clicked, new System.Collections.Generic.Dictionary<string, object>
                    {
                        { AnalyticsParameters.Action, string.Empty },
                    });

                // Navigates animated to the withdraw-funds state; the final false argument goes
                // unchanged to the navigation service.
                await _navigationService.GoToStateAsync(
                Core.Utilities.Constants.States.WithdrawFunds.Key,
                parameters,
                new List<NavigationEnum> { NavigationEnum.Animated },
                false);
            });
        }
        #endregion
    }
}
