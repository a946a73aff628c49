/*
 * Holds the header title and left icon command for the recommended portfolio information popup. It
 * passes every constructor service to the enrollment base view model and stores none itself.
 * Initialize, OnAppearing, InitializeCommands and the header tap handler all have empty bodies, so
 * its state changes only when outside code sets a property.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// View model for the recommended portfolio information popup. It implements IQueryAttributable
    /// so it can receive navigation query values, although ApplyQueryAttributes ignores them and
    /// leaves the header title unchanged.
    /// </summary>
    public sealed class RecommendedPortfolioInfoViewModel : EnrollmentBaseViewModel, IQueryAttributable
    {
        private string _headerTitle;
        private ICommand _titleLeftIconCommand;

        /// <summary>
        /// No field here stores a service, so this class can reach the services only through
        /// members the base exposes.
        /// </summary>
        public RecommendedPortfolioInfoViewModel(INavigationService navigationService, IAlertService alertService, IDialogService dialogService, IEnrollApiHandler enrollApiHandler, ICommandManager commandManager, ILoadingService loadingService, IApplicationProperties applicationProperties, ILocalStorageManager localStorageManager, IUdbManagerService udbManagerService, ISecurityService securityService, IPreferencesService preferencesService, IResourceManager resourceManager, IErrorService errorService, IMainThreadService mainThreadService, IProgressDialogService progressDialogService)
            : base(navigationService, alertService, dialogService, enrollApiHandler, commandManager, loadingService, applicationProperties, localStorageManager, udbManagerService, securityService, preferencesService, resourceManager, errorService, mainThreadService, progressDialogService)
        {
        }

        /// <summary>
        /// The getter is private, so outside code can assign the command but not read it back.
        /// </summary>
        public ICommand TitleLeftIconCommand { private get => _titleLeftIconCommand; set => _titleLeftIconCommand = value; }

        /// <summary>
        /// Both accessors are public, so outside code can set and read the title.
        /// </summary>
        public string HeaderTitle { get => _headerTitle; set => _headerTitle = value; }

        /// <summary>
        /// None of these overrides call the base method, so any base work for Initialize,
        /// OnAppearing or InitializeCommands is skipped for this view model.
        /// </summary>
        public override void Initialize()
        {
        }

        /// <summary>
        /// The empty body means nothing is loaded or refreshed when the popup appears.
        /// </summary>
        public override void OnAppearing()
        {
        }

        public override void InitializeCommands()
        {
        }


        /// <inheritdoc />
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        /// <summary>
        /// The left header tap does nothing, so the popup stays open when it is tapped.
        /// </summary>
        private async void OnHeaderLeftTapCommand(object obj)
        {
        }
    }
}
