/*
 * Builds the investment type selection step of enrollment and sends the saved choice on to the
 * next step. Initialize waits for the base population task, loads the user's stored investment
 * profile and the investment type catalog, and turns each catalog type into a selector card,
 * pre-selecting those already on the profile. It then derives three feature flags from the
 * enrollment context. Those flags are private state shared with the Next handler, which saves the
 * application and uses them to pick one of three destination pages, so Initialize must have run
 * for routing to reflect the current context. Both paths log failures and hand them to
 * HandleException with a callback that records errorMethod and re-executes the matching command.
 */
using Jalvitor.Identity.Client;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Resources;

using Jalvitor.Udb.Mobile.UIControls;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Models.Enrollment.Catalog.TradingSecurities;
using Jalvitor.Udb.Models.Enrollment.Trading;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Xamarin.Forms;
using Newtonsoft.Json;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;
using AppResourceConstants = Jalvitor.Udb.Mobile.Resources.Constants.AppResourceConstants;

namespace Jalvitor.Udb.Mobile.ViewModels;

/// <summary>
/// Model for Application Details
/// </summary>
public sealed partial class ApplicationDetailsViewModel : EnrollmentBaseViewModel, IQueryAttributable
{
    #region Services

    /// <summary>
    /// Navigation DI service
    /// </summary>
    private readonly INavigationService _navigationService;

    /// <summary>
    /// Supplies the text for the investment profile description label.
    /// </summary>
    private readonly IResourceManager _resourceManager;

    #endregion Services

    #region Properties

    /// <summary>
    /// List of card items that the user can select from representing the investment types available to the user
    /// </summary>
    public ObservableCollection<JalvitorSelectorCardItem> InvestmentTypeList { get => _investmentTypeList; set => _investmentTypeList = value; }

    /// <summary>
    /// List of accounts the user can pick to open
    /// </summary>

    public ObservableCollection<JalvitorSelectorCardItem> AccountTypeSelected { get => _accountTypeSelected; set => _accountTypeSelected = value; }
    /// <summary>
    /// Property to represent if Next button is enable or not
    /// </summary>
    public bool IsEnableNextButton { set => _isEnableNextButton = value; }

    /// <summary>
    /// Move to next screen
    /// </summary>
    public ICommand NextCommand { get; private set; }

    /// <summary>
    /// Reads and writes the same leftIconCommand field, giving the view a bindable back action.
    /// </summary>
    public ICommand DynamicBackPageCommand
    {
        get => leftIconCommand;
        set
        {
            leftIconCommand = value;
        }
    }

    /// <summary>
    /// Header title of screen
    /// </summary>
    public string HeaderTitle { get => _headerTitle; set => _headerTitle = value; }

    /// <summary>
    /// Descriptive information about the investment profile
    /// </summary>
    public string InvestmentProfileDescriptionLabel { get => _description; set => _description = value; }

    /// <summary>
    /// Set from the navigation query in ApplyQueryAttributes; stays null when the key is absent or
    /// maps to null.
    /// </summary>
    public string BackButtonParameter { get => _backButtonParameter; set => _backButtonParameter = value; }

    /// <summary>
    /// Method to run again when an error occurs while loading or saving data
    /// </summary>
    public ErrorMethod errorMethod;
    #endregion Properties

    #region Private Variables
    /// <summary>
    /// The trading investment profile
    /// </summary>
    private TradingInvestmentProfile profile;

    /// <summary>
    /// Source of the cards; null when the catalog response or its data is null, in which case
    /// Initialize builds no cards.
    /// </summary>
    private InvestmentProfileCatalog catalog;

    /// <summary>
    /// Indicates whether the Jalvitor Elite feature applies to the application
    /// </summary>
    private bool _isJalvitorEliteFeatureOpted;

    /// <summary>
    /// Indicates whether the Margin feature applies to the application
    /// </summary>
    private bool _isMarginFeatureOpted;

    /// <summary>
    /// Indicates whether the Options feature applies to the application
    /// </summary>
    private bool _isOptionsFeatureOpted;

    private string _headerTitle;

    private string _description;

    /// <summary>
    /// Catalog entry whose id matches one of the profile's trading types. When several match, the
    /// last one in catalog order wins, and when none match it keeps its old value.
    /// </summary>
    private SimpleCatalog _investmentType;

    private string _backButtonParameter;
    #endregion Private Variables

    /// <summary>
    /// Created empty up front so Initialize can clear and refill the same instance the view is
    /// bound to.
    /// </summary>
    private ObservableCollection<JalvitorSelectorCardItem> _investmentTypeList = [];

    private ObservableCollection<JalvitorSelectorCardItem> _accountTypeSelected;

    /// <summary>
    /// Written through IsEnableNextButton, which OnAppearing resets to false on every appearance.
    /// </summary>
    private bool _isEnableNextButton;

    private ICommand leftIconCommand;

        /// <summary>
        /// Passes every shared service to the base and keeps navigation and resource lookup for its
        /// own use.
        /// </summary>
        public ApplicationDetailsViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
        }

    #region Overridden Methods

  
    public async override sealed void Initialize()
    {
        try
        {
            HeaderTitle = string.Empty;
            IsBusy = true;
            // Waits for the base population task so the enrollment context and cached data exist
            // before the catalog and feature flags are read.
            await IsPopulated;

            Resource labelText = _resourceManager.GetResourceText(AppResourceConstants.InvestmentProfileDescriptionLabel);
            // A missing resource yields a null label rather than an exception.
            InvestmentProfileDescriptionLabel = labelText?.Value;

            // Clearing first keeps a retried Initialize from adding a second copy of every card.
            _investmentTypeList.Clear();

            var userInvestmentProfileResponse = await StorageUtility.GetUserInvestmentProfileAsync();
            // A null response or null data keeps whatever profile was loaded earlier, which may
            // still be null on the first run.
            profile = userInvestmentProfileResponse is not null && userInvestmentProfileResponse.data is not null
                ? userInvestmentProfileResponse.data : profile;

            // Catalog failures are shown as an alert and rethrown, so the outer handler offers
            // a retry instead of finishing with a stale or missing catalog.
            try
            {
                var investmentProfileResponse = await StorageUtility.GetInvestmentProfileCatalog();

                catalog = investmentProfileResponse is not null && investmentProfileResponse.data is not null 
                    ? investmentProfileResponse.data : null;
            }
            catch (Exception exception)
            {
                // DisplayAlert completes only when the user dismisses the alert, so the rethrow
                // waits for that.
                await Application.Current.MainPage.DisplayAlert("Investment Profile Error",exception.Message, "Try Again");
                throw;
            }

            if (catalog is not null)
            {
                foreach (var item in catalog.investmentTypes)
                {
                    // Matches the catalog type to the profile's trading types by id. The result is
                    // null when the profile or its tradingTypes list is null, or when no id
                    // matches.
                    var tradingType = profile is not null 
                        ? profile.tradingTypes?.FirstOrDefault(t=> t.type.id == item.id) : null;

                    // For example, catalog ids 1 and 2 with a profile holding type id 2 give an
                    // unselected no_circle24 card for id 1 and a selected solid_circle24 card for
                    // id 2, which also becomes _investmentType.
                    _investmentTypeList.Add(new JalvitorSelectorCardItem()
                    {
                        ImageSourcePath = item.id is 1 ? "no_circle24" : "solid_circle24",
                        OptionLabel = item.description,
                        ActualCode = item.id,
                        AdditionalDataModel = item,
                        IsSelected = tradingType is not null ? true : false
                    });
                    
                    if(tradingType is not null)
                    {
                        _investmentType = item;
                    }
                }
            }

            // Runs after the cards are built and before CanNavigate is set, so the Next handler
            // reads flags computed from the current context.
            SetFeaturesVisibility();

            // Reached only when nothing above threw; on failure these are left as they were and
            // the handler's callback takes over.
            IsBusy = false;
            CanNavigate = true;
        }
        catch (Exception e)
        {
            AppLogger.LogError(e);
            this.HandleException(e, (_) =>
            {
                // Records which step failed, then reruns initialization through InitializeCommand.
                this.errorMethod = ErrorMethod.Initialize;
                this.InitializeCommand.Execute(null);
            });
        }
    }

    public sealed override void InitializeCommands()
    {
        // Wraps the async save-and-navigate step; the lambda awaits it, and the handler's own
        // try/catch deals with failures.
        NextCommand = new Command(async () => await OnNextClickedEventAsync());
    }

    public sealed override async void OnAppearing()
    {
        this.CanNavigate = true;
        // Cleared on every appearance; the await below then defers the base appearing logic until
        // population finishes.
        IsEnableNextButton = false;
        IsBusy = false;
        await this.IsPopulated;
        await base.OnAppearingAsync();
    }

    /// <summary>
    /// Check for Jalvitor Elite, Margin And Options Feature Visibility
    /// </summary>
    private void SetFeaturesVisibility()
    {
        // Skips all three flags when the product has no investment profile type application,
        // leaving them at their previous values (false until first set).
        if (EnrollmentContext?.Product?.InvestmentProfileTypeApplication != null)
        {
            // Each flag is recomputed only when its catalog feature is enabled, and it is true
            // only if the feature's Type and Access both equal the application's. A disabled
            // feature keeps the flag's earlier value. For example, Margin enabled with a matching
            // Type but a different Access sets the Margin flag false.
            if (EnrollmentContext.Catalog.JalvitorElite.Enabled == true)
                _isJalvitorEliteFeatureOpted = EnrollmentContext.Catalog.JalvitorElite.Type.Type == EnrollmentContext.Product.InvestmentProfileTypeApplication.Type &&
                    EnrollmentContext.Catalog.JalvitorElite.Type.Access == EnrollmentContext.Product.InvestmentProfileTypeApplication.Access;

            if (EnrollmentContext.Catalog.Margin.Enabled == true)
                _isMarginFeatureOpted = EnrollmentContext.Catalog.Margin.Type.Type == EnrollmentContext.Product.InvestmentProfileTypeApplication.Type &&
                    EnrollmentContext.Catalog.Margin.Type.Access == EnrollmentContext.Product.InvestmentProfileTypeApplication.Access;

            if (EnrollmentContext.Catalog.Options.Enabled == true)
                _isOptionsFeatureOpted = EnrollmentContext.Catalog.Options.Type.Type == EnrollmentContext.Product.InvestmentProfileTypeApplication.Type &&
                    EnrollmentContext.Catalog.Options.Type.Access == EnrollmentContext.Product.InvestmentProfileTypeApplication.Access;

        }
    }

    /// <summary>
    /// Get the Query Parameter
    /// </summary>
    /// <param name="query"></param>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
        // The indexer is used only after ContainsKey, so a missing key leaves the parameter
        // unchanged; a null value is stored as null.
        if (query.ContainsKey(NavigationStringConstants.QueryNavigationPath))
            BackButtonParameter = query[NavigationStringConstants.QueryNavigationPath] ?? default!;
    }
    #endregion Overridden Methods

    #region Navigation

    private async Task OnNextClickedEventAsync()
    {
        try
        {
            // Returns without saving or navigating when the device reports no network.
            if (DeviceUtils.IsValidateHasNetwork(true) == false) return;

            // Set before saving so that a failure in the save is attributed to the Next step.
            errorMethod = ErrorMethod.NextAsync;
            var response = await SaveInvestmentProfileApplicationAsync();

            // Navigation happens only on HTTP 200; any other status or a null response keeps the
            // user on this page.
            if (response?.StatusCode == System.Net.HttpStatusCode.OK && response?.StatusCode is not null)
            {
                // Elite with Margin or Options off goes to cash sweep, and all three off goes to
                // financial info about you. Everything else goes to the prestablish page: Elite
                // with both Margin and Options on, or Elite off with Margin or Options on. For
                // example, Elite true, Margin true and Options false selects the cash sweep page.
                if (_isJalvitorEliteFeatureOpted == true && (_isMarginFeatureOpted == false || _isOptionsFeatureOpted == false))
                    await _navigationService.NavigateToAsync(NavigationConstants.CashSweepProgramPage).ConfigureAwait(false);
                else if (_isJalvitorEliteFeatureOpted == false && _isMarginFeatureOpted == false && _isOptionsFeatureOpted == false)
                    await _navigationService.NavigateToAsync(NavigationConstants.FinancialInfoAboutYouPage).ConfigureAwait(false);
                else
                    await _navigationService.NavigateToAsync(NavigationConstants.FinancialPrestablishPage).ConfigureAwait(false);
            }
        }
        catch (Exception ex)
        {
            AppLogger.LogError(ex);
            this.HandleException(ex, (_) =>
            {
                // Retries by executing NextCommand again, which repeats the network check and the
                // save.
                this.errorMethod = ErrorMethod.NextAsync;
                this.NextCommand.Execute(null);
            });
        }
    }

    #endregion Navigation




    /// <summary>
    /// Available methods used by this.
    /// Use internally to manage what method should be executed if an error
    /// occurs while loading data for the screen.
    /// </summary>
    public enum ErrorMethod
    {
        /// <summary>
        /// Set by the Initialize retry callback.
        /// </summary>
        Initialize,
        InitializeAsync,
        /// <summary>
        /// Set by the Next handler before saving and again in its retry callback.
        /// </summary>
        NextAsync
    }
}
