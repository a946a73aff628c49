/*
 * Prepares the cash sweep program step of enrollment. Initialize fills the cash sweep text with
 * four values from the cached banking model and writes it into the shared AppResources property,
 * then applies resource formatting. When no banking model is cached, the text is left untouched.
 * The continue command reads the simple-enrollment application detail from the cache, hands it
 * back to the cache service and navigates to enrollment step 3, with failures logged and passed to
 * HandleException.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models.Enrollment.Catalog;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;
using Microsoft.AspNetCore.Http.Features;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using Jalvitor.Identity.Client;
using Microsoft.EntityFrameworkCore;
using Xamarin.Forms;
using AppResources = Jalvitor.Udb.Mobile.Resources.Resources;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;
using AppResourceConstants = Jalvitor.Udb.Mobile.Resources.Constants.AppResourceConstants;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels;

/// <summary>
/// Mapper used by the Cash Sweep Program Page
/// </summary>
public sealed class CashSweepProgramViewModel : EnrollmentBaseViewModel, IQueryAttributable
{
    #region Fields    

    /// <summary>
    /// Holds the cached banking model read in Initialize and receives the application detail on
    /// continue.
    /// </summary>
    private readonly ICacheService _cacheService;

    /// <summary>
    /// Service used by the resources
    /// </summary>
    private readonly IResourceManager _resourceManager;

    private List<DetailDisclosure> _disclosuresList;

    /// <summary>
    /// Internal of the continue button
    /// </summary>
    private ICommand _buttonNextCommand;

    /// <summary>
    /// Internal for the Skip action of the cashsweep procedure
    /// </summary>
    private ICommand _btnSkipCommand;
    #endregion Fields

        /// <summary>
        /// Passes the shared services to the base and keeps the cache and resource services for
        /// Initialize and the continue handler.
        /// </summary>
        public CashSweepProgramViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService, ICacheService cacheService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _cacheService = cacheService;
            _resourceManager = resourceManager;
        }
    
    #region Properties
    /// <summary>
    /// Bindable continue action; its backing field is assigned in InitializeCommands.
    /// </summary>
    public ICommand ButtonNextCommand
    {
        get => _buttonNextCommand;
        set
        {
            _buttonNextCommand = value;
        }
    }

    /// <summary>
    /// Bindable skip action, assigned in InitializeCommands the same way.
    /// </summary>
    public ICommand ButtonSkipCommand
    {
        get => _btnSkipCommand;
        set
        {
            _btnSkipCommand = value;
        }
    }
    #endregion Properties
    
    #region Overridden Methods
    /// <summary>
    /// Method fired after the Page is appearing
    /// </summary>
    public override sealed async void OnAppearing()
    {
        // Delegates entirely to the base appearing logic.
        await base.OnAppearingAsync();
    }

    /// <summary>
    /// Formats the cash sweep program text with the cached banking values
    /// </summary>
    public async override sealed void Initialize()
    {
        // Without a cached banking model the text keeps its previous value, and only the
        // formatting step below runs.
        if (_cacheService.BankingModel != null)
        {
            // Placeholders 0 to 3 take, in order, the sweeping rate, the sweep matrix closing fee,
            // and the low and high ends of the minimum sweep range. The result is stored in a
            // static resource property, so every later reader of CashSweepProgramText sees it.
            AppResources.CashSweepProgramText = string.Format(
                _resourceManager.GetResourceText(
                    AppResourceConstants.CashSweepProgramText), _cacheService.BankingModel.SweepingRate,
                _cacheService.BankingModel.SweepMatrix.ClosingFee, _cacheService.BankingModel.SweepMatrix.MinimumSweepRange.Low,
                _cacheService.BankingModel.SweepMatrix.MinimumSweepRange.High);
        }

        // Runs whether or not the text was formatted above.
        await SetResourcesFormattingAsync();
    }

    /// <summary>
    /// Creates the commands used by the view
    /// </summary>
    public override sealed void InitializeCommands()
    {
        // The lambda awaits the continue handler, whose own try/catch deals with failures.
        _buttonNextCommand = new Command(async () => await OnContinueCommandAsync());
        _btnSkipCommand = new Command(NextSkipCommand);
    }
    #endregion Overridden Methods
    #region Methods
    /// <summary>
    /// Stablish the arguments that was passed from other view or page
    /// </summary>
    /// <param name="query"></param>
    public void ApplyQueryAttributes(IDictionary<string, string> query)
    {
    }
    #endregion Methods
    #region Event Handler
    /// <summary>
    /// Method fired when user click on the Skip Button
    /// </summary>
    private async void NextSkipCommand()
    {
    }
    #endregion Event Handler

    private async Task OnContinueCommandAsync()
    {
        try
        {
            // Uses the SimpleEnroll application type regardless of how this page was reached.
            var application = await this.GetApplicationDetailFromCacheAsync(EnrollmentTypes.SimpleEnroll);

            // The return value is discarded, and navigation proceeds right after the call.
            _ = _cacheService.KeepApplicationDetail(application);

            // Only reached when reading the application detail from the cache did not throw.
            await _navigationService.NavigateToAsync(NavigationConstants.EnrollPages.Step3);
        }
        catch (Exception e)
        {
            AppLogger.LogError(e);
            // Passes an empty callback, so no retry is wired for this step.
            this.HandleException(e, (_) =>
            {
            });
        }
    }
}
