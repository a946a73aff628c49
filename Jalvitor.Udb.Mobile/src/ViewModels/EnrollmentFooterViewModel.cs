/*
 * View model behind the enrollment footer: it holds the services handed to its constructor,
 * exposes the current year and a label text for binding, and offers three tap commands. Each
 * command passes the tapped link's address to the essentials service, which opens it in a browser.
 * The three command properties stay null until InitializeCommands assigns them, so any binding
 * that reads them earlier gets no command. The lifecycle overrides Initialize, OnAppearing and
 * OnDisappearing do nothing here.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Mobile.Pages;
using Jalvitor.Udb.Mobile.Services;
using Jalvitor.Udb.Models.Enums;
using Newtonsoft.Json;
using System;
using System.Web;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class EnrollmentFooterViewModel : BaseViewModel
    {

        #region Fields
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IAlertService _alertService;

        private readonly IResourceManager _resourceManager;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private readonly IApplicationProperties _applicationProperties;

        // OLD UI Fields
        private string _enrollmentFooterJalvitorIncLabelText;
        #endregion

        #region Bindable Properties
        /// <summary>
        /// Assigned only in InitializeCommands; its parameter is the address to open.
        /// </summary>
        public System.Windows.Input.ICommand SipcTapTapGestureRecognizer { set; get; }

        public System.Windows.Input.ICommand FinraTapCommand { set; get; }

        public System.Windows.Input.ICommand MoreInfoTapCommand { set; get; }


        #region New UI BindableProperties

        public string Year { get; }



        #endregion
        #region Old UI BindableProperties
        /// <summary>
        /// Set through the base class's SetProperty rather than by writing the field directly, so
        /// the assignment goes through that shared helper.
        /// </summary>
        public string EnrollmentFooterJalvitorIncLabelText
        {
            get { return _enrollmentFooterJalvitorIncLabelText; }
            set { SetProperty(ref _enrollmentFooterJalvitorIncLabelText, value); }
        }
        #endregion

        #endregion

        #region Constructors
        public EnrollmentFooterViewModel(
            INavigationService navigationService,
            IAlertService alertService,
            IDialogService dialogService,
            IResourceManager resourceManager,
            IXamarinEssentialsService xamarinEssentialsService,
            IApplicationProperties applicationProperties)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _alertService = alertService;
            _xamarinEssentialsService = xamarinEssentialsService;
            _resourceManager = resourceManager;
            _applicationProperties = applicationProperties;
            // Read once from the local clock, so an instance built just before midnight on the
            // last day of a year keeps showing that year after the new year begins.
            Year = DateTime.Now.Year.ToString();
        }
        #endregion

        #region Overrides
        public override void Initialize()
        {
        }

        public override void InitializeCommands()
        {
            // All three commands wrap the same browser call; they differ only in which tapped
            // element binds to them and which address that element passes.
            SipcTapTapGestureRecognizer = GestureRecognizerCommand(async url =>
            {
                await _xamarinEssentialsService.OpenBrowserAsync(url);
            });

            FinraTapCommand = GestureRecognizerCommand(async url =>
            {
                await _xamarinEssentialsService.OpenBrowserAsync(url);
            });

            MoreInfoTapCommand = GestureRecognizerCommand(async url =>
            {
                await _xamarinEssentialsService.OpenBrowserAsync(url);
            });
        }

        

        /// <summary>
        /// A command whose parameter (the tapped link's address) is handed to the action.
        /// </summary>
        private static Command<string> GestureRecognizerCommand(Func<string, System.Threading.Tasks.Task> action)
            => new Command<string>(async url => await action(url));

        /// <summary>
        /// Nothing is refreshed on appearing, so Year and the commands stay as they were first set.
        /// </summary>
        public override void OnAppearing()
        {            
        }

        public override void OnDisappearing()
        {
        }
        #endregion
    }
}
