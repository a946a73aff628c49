/*
 * Backs a cancel screen in the web application flow with three commands built by
 * InitializeCommands, which must run before a view binds them or they are null. The close and
 * cross commands show the same localized exit popup and, on Yes, dismiss it, stop the loading
 * indicator and pop a modal on the UI thread. The cross command then also navigates to a route
 * whose root page and page are both CreateOnlineSavingsPage, while the close command stops after
 * the pop. ApplyQueryAttributes ignores its query, so ProductCode and ApplicationID change only
 * through their setters.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Integration.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Views;
using Jalvitor.Udb.Mobile.Pages.Enrollment.Shared;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.Shared
{
    public sealed partial class CancelWebApplicationViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Properties

        private readonly INavigationService _navigationService;
        private readonly IErrorService _errorService;
        private readonly IEnrollmentInfoHelper _enrollmentInfoHelper;
        private readonly IEnrollApiHandler _enrollApiHandler;
        private readonly ILoadingService _loadingService;
        private readonly IResourceManager _resourceManager;
        private readonly IToastService _toastService;
        private string _productCode;
        private System.Guid _applicationID;
        private ICommand _closeCommand;
        private ICommand _crossButtonCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Unlike the other two commands, this one has a private setter that bypasses SetValue and
        /// is assigned only in InitializeCommands.
        /// </summary>
        public ICommand GoToApplicationCommand { get; private set; }
        public ICommand CloseCommand { get => _closeCommand; set => SetValue(ref _closeCommand, value); }
        public ICommand CrossButtonCommand { get => _crossButtonCommand; set => SetValue(ref _crossButtonCommand, value); }
        public string ProductCode { get => _productCode; set => SetValue(ref _productCode, value); }
        public System.Guid ApplicationID { get => _applicationID; set => SetValue(ref _applicationID, value); }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CancelWebApplicationViewModel(INavigationService navigationService,
            IEnrollApiHandler enrollApiHandler,
            IEnrollmentInfoHelper enrollmentInfoHelper,
            ILoadingService loadingService,
            IResourceManager resourceManager,
            IToastService toastService,
            IErrorService errorService = null)
        {
            _navigationService = navigationService;
            _enrollApiHandler = enrollApiHandler;
            _enrollmentInfoHelper = enrollmentInfoHelper;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
            // errorService defaults to null, so this field is null whenever the caller omits it
            // and any use needs a check.
            _errorService = errorService;
            _toastService = toastService;
        }

        #region Public Methods
        public sealed override void InitializeCommands()
        {
            // Each can-execute delegate returns true, so none of these commands is ever disabled.
            CrossButtonCommand = new Command(ExecuteCrossButton, () => true);
            CloseCommand = new Command(ExecuteCloseButton, () => true);
            GoToApplicationCommand = new Command(ExecuteGoToApplication, () => true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Both private handlers are async void, so the command returns to its caller once the
        /// popup is shown and the rest runs after the user answers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void ExecuteCloseButton()
        {
            var title = _resourceManager.GetText("DialogModalExit.Title");
            var content = _resourceManager.GetText("DialogModalExit.Content");
            var resend = _resourceManager.GetText("DialogModalExit.OkButton");
            var ignore = _resourceManager.GetText("DialogModalExit.CancelButton");
            var controlChoice = await _navigationService.DisplayNotificationPopup(title, content, resend, ignore, true);

            // Any answer other than Yes leaves the screen as it is, with the loading indicator
            // untouched.
            if (controlChoice is YesNo.Yes)
            {
                _navigationService.DismissPopup();
                // Loading is stopped before the pop, so an indicator running when the screen
                // closes does not outlive it.
                _loadingService.StopLoading();
                // PopModalAsync is called here with no argument, unlike GenericWebViewViewModel,
                // which passes one.
                await Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(async () => await _navigationService.PopModalAsync());

            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void ExecuteCrossButton()
        {
            var title = _resourceManager.GetText("DialogModalExit.Title");
            var content = _resourceManager.GetText("DialogModalExit.Content");
            var resend = _resourceManager.GetText("DialogModalExit.OkButton");
            var ignore = _resourceManager.GetText("DialogModalExit.CancelButton");
            var controlChoice = await _navigationService.DisplayNotificationPopup(title, content, resend, ignore, true);

            if (controlChoice is YesNo.Yes)
            {
                _navigationService.DismissPopup();
                _loadingService.StopLoading();
                // The pop is awaited first, so the following navigation starts only after the
                // modal has closed.
                await Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(async () => await _navigationService.PopModalAsync());
                
                // Both route keys name CreateOnlineSavingsPage, making it the root and the target
                // page at once; ApplicationID and ProductCode are not added to the route.
                await _navigationService.NavigateToAsync(new ViewModelRoute()
                {
                    Parameters = new Dictionary<string, string>()
                    {
                        { ViewModelRoute.RootPageKey, nameof(CreateOnlineSavingsPage) },
                        { ViewModelRoute.PageKey, nameof(CreateOnlineSavingsPage) },
                    }
                });
            }
        }
        #endregion
    }
}
