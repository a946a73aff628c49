/*
 * Backs the detail screen for an externally aggregated investment account. ApplyQueryAttributes
 * turns the navigation query's JSON into a UdbAccountDetails object and derives the display state
 * from it: the empty-state flag, the two connection-status flags, the summed balance and the "as
 * of" text. It also wires the settings and restore commands and keeps the vertical account
 * according to its runtime type. Initialize copies the name, institution and product type from the
 * same stored details and does nothing while they are null. InitializeCommands builds the Orbis
 * command, which either pops the modal or opens Orbis, depending on a password-changed prompt.
 */
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class ExternalInvestProductDetailViewModel : BaseViewModel, IQueryAttributable
    {
        private JalvitorEliteModel _jalvitorEliteModel;
        private UdbAccountDetails _udbAccountDetails;
        private string _displayAccountName;
        private string _institution;
        private string _accountType;
        private readonly IOrbisSSOHelper _orbisSSOHelper;
        private readonly IResourceManager _resourceManager;
        private readonly IFastLinkHelper _fastLinkHelper;
        private readonly IDateTimeConverter _dataTimeConverter;
        private readonly INavigationService _navigationService;
        private readonly ILayoutManagerDetails _layoutManagerDetails;
        private readonly IAccountApiHandler _accountApiHandler;
        private string _dateText;
        private decimal _totalValue;

        /// <summary>
        /// True when the account has no linked investment accounts, so the view can show an empty
        /// state.
        /// </summary>
        private bool _isEmptyStateActive;

        /// <summary>
        /// Set only when the aggregation status equals PasswordInvalid.
        /// </summary>
        private bool _credentialsHaveChanged;

        /// <summary>
        /// Set only when the aggregation status equals LoginDataInvalid. Because both flags compare
        /// one enum value, at most one of them is true.
        /// </summary>
        private bool _isRestoreAccountConnectionButtonVisible;

        /// <summary>
        /// ApplyQueryAttributes sets at most one of these two fields. The self-directed pattern is
        /// tested first, so a value that matches both patterns is stored here.
        /// </summary>
        private SelfDirectedTradingAccount _investSDTAccount;
        private SelfDirectedTradingAccount _investAccount;

        public string DisplayAccountName { get => _displayAccountName; set => _displayAccountName = value; }

        public string Institution { get => _institution; set => _institution = value; }

        public string AccountType { get => _accountType; set => _accountType = value; }

        public string DateText { get => _dateText; set => _dateText = value; }

        public bool CredentialsHaveChanged { get => _credentialsHaveChanged; set => _credentialsHaveChanged = value; }

        public bool IsEmptyStateActive { get => _isEmptyStateActive; set => _isEmptyStateActive = value; }

        public bool IsRestoreAccountConnectionButtonVisible { get => _isRestoreAccountConnectionButtonVisible; set => _isRestoreAccountConnectionButtonVisible = value; }

        public decimal TotalValue { get => _totalValue; set => _totalValue = value; }

        public SelfDirectedTradingAccount InvestSDTAccount { get => _investSDTAccount; set => _investSDTAccount = value; }

        public JalvitorEliteModel JalvitorEliteModel { get => _jalvitorEliteModel; set => _jalvitorEliteModel = value; }

        public UdbAccountDetails UdbAccountDetails { get => _udbAccountDetails; set => _udbAccountDetails = value; }


        private ICommand _accountSettingsCommand;

        public ICommand AccountSettingsCommand { get => _accountSettingsCommand; set => _accountSettingsCommand = value; }

        private ICommand _goToOrbisCommand;

        public ICommand GoToOrbisCommand { get => _goToOrbisCommand; set => _goToOrbisCommand = value; }

        private ICommand _restoreConnectionCommand;

        public ICommand RestoreConnectionCommand { get => _restoreConnectionCommand; set => _restoreConnectionCommand = value; }

        public ExternalInvestProductDetailViewModel(INightlyMaintenanceService nightlyMaintenanceService, IOrbisSSOHelper orbisSSOHelper, IResourceManager resourceManager,
            IFastLinkHelper fastLinkHelper, IDateTimeConverter dateTimeConverter, INavigationService navigationService, ILayoutManagerDetails layoutManagerDetails,
            IAccountApiHandler accountApiHandler)
        {
            _orbisSSOHelper = orbisSSOHelper;
            _resourceManager = resourceManager;
            _fastLinkHelper = fastLinkHelper;
            _dataTimeConverter = dateTimeConverter;
            _navigationService = navigationService;
            _layoutManagerDetails = layoutManagerDetails;
            _accountApiHandler = accountApiHandler;
        }

        /// <summary>
        /// A null query leaves all state as it was. Otherwise the query must hold the details key,
        /// because the indexer throws when the key is absent.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query == null)
            {
                return;
            }

            // The details arrive as a JSON string under a single navigation key and are
            // deserialized into a new object, which replaces any earlier details.
            UdbAccountDetails = JsonConvert.DeserializeObject<UdbAccountDetails>(query[NavigationParameters.ExternalInvestmentProductDetails]);

            // ConfigureAwait(false) lets the continuation after the settings navigation resume off
            // the captured context.
            AccountSettingsCommand = new Command(async (x) => await LoadLinkedAccountSettingsPage().ConfigureAwait(false));
            DisplayAccountSettings(UdbAccountDetails);

            // An empty LinkedInvestmentAccounts collection makes Any() false, so the empty state
            // turns on.
            IsEmptyStateActive = UdbAccountDetails.LinkedInvestmentAccounts.Any() == false;
            IsRestoreAccountConnectionButtonVisible = UdbAccountDetails.AggregationStatus.AggregationStatusEnum.Equals(AggregationStatusEnum.LoginDataInvalid);
            CredentialsHaveChanged = UdbAccountDetails.AggregationStatus.AggregationStatusEnum.Equals(AggregationStatusEnum.PasswordInvalid);
            // For example, linked balances of 100.50 and 250 give a TotalValue of 350.50. An empty
            // collection sums to 0.
            TotalValue = UdbAccountDetails.LinkedInvestmentAccounts.Sum(x => x.AvailableBalance());
            // The text is the localized "As of" resource, then a colon, then the short date of the
            // last aggregation attempt with no time part.
            DateText = $"{_resourceManager.Resources.As_of}: { UdbAccountDetails?.LastAttemptDate.GetShortDateWithoutTimeText()}";
            // Any failure from the restore navigation is routed through
            // ContinueWithHandleErrorAsync rather than escaping the command.
            RestoreConnectionCommand = new Command(async x => await GoToEnterLoginCredentials().ContinueWithHandleErrorAsync());

            // If VerticalAccount is neither type, both account fields keep their previous values.
            if (UdbAccountDetails.VerticalAccount is SelfDirectedTradingAccount investSDTAccount)
            {
                InvestSDTAccount = investSDTAccount;
            }
            else if (UdbAccountDetails.VerticalAccount is InvestmentAccount investAccount)
            {
                _investAccount = investAccount;
            }
        }

        /// <summary>
        /// Returns early while no details have been applied, so the three display strings stay
        /// unset.
        /// </summary>
        public sealed override void Initialize()
        {
            if (UdbAccountDetails == null)
            {
                return;
            }

            DisplayAccountName = UdbAccountDetails.DisplayName;
            Institution = UdbAccountDetails.AggregationInstitution.InstitutionName;
            AccountType = UdbAccountDetails.ProducType;
        }

        public sealed override void InitializeCommands()
        {
            GoToOrbisCommand = new Command(async x =>
            {
                // When ShowPasswordChangedMessage resolves to false, the command pops the current
                // modal and ends without opening Orbis.
                if (await ShowPasswordChangedMessage() == false)
                {
                    await NavigationService.PopModalAsync();
                    return;
                }

                // The only parameter passed to the Orbis flow is HasNoNavbarDefaultLocator, set to
                // true.
                var param = new Dictionary<string, object>() { { NavigationParameters.HasNoNavbarDefaultLocator, true } };
                await _orbisSSOHelper.NavigateToOrbisAndResumeProcess(param).ContinueWithHandleErrorAsync();
            });
        }

        private void DisplayAccountSettings(UdbAccountDetails udbAccountDetails)
        {
        }
    }
}
