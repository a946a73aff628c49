/*
 * Prepares the financial information step of enrollment. Initialize sets the header title, waits
 * for the base population task, and then decides whether the tax bracket section shows: it is
 * hidden only for the secondary applicant on a couple form. The header arrow navigates back.
 * Appearance and initialization write timestamped debug lines, and failures are logged, with
 * Initialize also passing them to HandleException.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Enrollment;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using System.Linq;
using System.Web;
using System.Windows.Input;
using Jalvitor.Identity.Client;
using Xamarin.CommunityToolkit.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Resources;
using System;
using System.Diagnostics;
using Xamarin.Forms;
using AppResources = Jalvitor.Udb.Mobile.Resources.AppResources;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.ViewModels;

/// <summary>
/// Mapper for the Financial Info about you page
/// </summary>
public sealed class FinancialInfoAboutViewModel : EnrollmentBaseViewModel
{
    /// <summary>
    /// Kept from the constructor; the navigation and cache services used below come from the base
    /// class.
    /// </summary>
    private readonly IResourceManager _resourceManager;

    #region Private Variables

    /// <summary>
    /// Backing store for IsVisibleTaxBracket, written through SetProperty so bound views are
    /// notified.
    /// </summary>
    private bool _isVisibleTaxBracket;

    /// <summary>
    /// Indicates whether the Jalvitor Elite feature applies to the application
    /// </summary>
    private bool _isJalvitorEliteFeatureOpted;

    private bool _isMarginFeatureOpted;

    private bool _isOptionsFeatureOpted;

    /// <summary>
    /// Backing store for TitleLeftIconCommand, created in InitializeCommands.
    /// </summary>
    private ICommand _titleLeftIcon;

    #endregion Private Variables

        public FinancialInfoAboutViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
            _resourceManager = resourceManager;
        }

    #region Properties

    public ICommand TitleLeftIconCommand { get => _titleLeftIcon; set => _titleLeftIcon = value; }

    /// <summary>
    /// Stablish default for TaxBracketCountry View
    /// </summary>
    public bool IsVisibleTaxBracket { get => _isVisibleTaxBracket; set => SetProperty(ref _isVisibleTaxBracket, value); }
    #endregion Properties

    #region Overridden Methods

    /// <summary>
    /// Any exception here is only logged, since an async void method cannot pass it to a caller.
    /// </summary>
    public override sealed async void OnAppearing()
    {
        try
        {
            Debug.WriteLine(string.Format("INIT OnAppearing FinancialInfoAboutViewModel {0}", DateTime.Now));
            this.CanNavigate = true;
            await base.OnAppearingAsync();
   
            Debug.WriteLine(string.Format("END OnAppearing FinancialInfoAboutViewModel {0}", DateTime.Now));
        }
        catch (Exception ex)
        {
            AppLogger.LogError(ex);
        }
    }

    /// <summary>
    /// Defines the method to be called when the view model is initialized.
    /// <para>Initialize the methods required to manage the view model</para>
    /// </summary>
    public override sealed async void Initialize()
    {
        try
        {
            Debug.WriteLine(string.Format("INIT Initialize FinancialInfoAboutViewModel {0}", DateTime.Now));
            // Set before the await so the header shows while the page is still busy.
            HeaderTitle = AppResources.EnrollmentHeaderOption;
            IsBusy = true;

            // SetTaxBracketVisibility reads the cached form type and applicant role, so it waits
            // for population first.
            await IsPopulated;
            SetTaxBracketVisibility();

            // Left true when an exception skips this line.
            IsBusy = false;
            Debug.WriteLine(string.Format("END Initialize FinancialInfoAboutViewModel {0}", DateTime.Now));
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

    /// <summary>
    /// Defines the commands to be execute from the voew
    /// </summary>
    public override sealed void InitializeCommands()
    {
        // Bound to the header's left arrow.
        TitleLeftIconCommand = new Command(this.OnHeaderLeftTapCommand);
    }
    #endregion Overridden Methods

    #region Private Methods and Event Handler

    /// <summary>
    /// Method fired when user click on the Title Arrow
    /// </summary>
    private async void OnHeaderLeftTapCommand(object obj)
    {
        // Uses the navigation service inherited from the base class.
        await this._navigationService.NavigateBackAsync();
    }

    private void SetTaxBracketVisibility()
    {
        // For example, a couple form with IsPrimaryApplicant false hides the section, while a
        // couple form for the primary applicant, or any other form type, shows it.
        if (_cacheService.FormType == FormTypes.Couple && _cacheService.IsPrimaryApplicant == false)
            IsVisibleTaxBracket = false;
        else IsVisibleTaxBracket = true;
    }
    #endregion Private Methods and Event Handler
}
