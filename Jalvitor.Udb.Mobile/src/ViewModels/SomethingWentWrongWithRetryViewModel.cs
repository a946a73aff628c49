/*
 * View model for a failure popup that offers a retry, built on a base modal view model that
 * receives the navigation service. It stores header text, body text and a button variation for the
 * view to bind to, and keeps a resource manager and a progress dialog service passed in by the
 * constructor. Its two commands exist only after InitializeCommands runs. Skip opens a further
 * popup on the main page. Close runs two attempt checks, waits briefly, then clears the navigation
 * stack and goes to the sign-in page.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.Services.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.General;
using Xamarin.Essentials;
using Xamarin.Forms;
using LoginView = Jalvitor.Udb.Mobile.Pages.LoginPage;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class SomethingWentWrongWithRetryViewModel : General.SomethingWentWrongModalViewModel 
    {
        #region Constants
        /// <summary>
        /// This is the retry attempt limit used by this popup.
        /// </summary>
        const int _validAttempts = 3;
        #endregion

        #region Private Properties
        readonly Core.Interfaces.Helpers.IResourceManager _resourceManager;
        readonly Core.Interfaces.General.IProgressDialogService _progressDialogService;
        Core.Models.General.SomethingWentWrongAwaitableModel _somethingWentWrongAwaitableModel;
        /// <summary>
        /// These are the backing fields for the three bindable properties below; the setters only
        /// store the value.
        /// </summary>
        ButtonVariationType _buttonVariationType;
        string _bodyText;
        string _headerText;
        #endregion

        /// <summary>
        /// Only the navigation service goes to the base class; the other two services are kept in
        /// this class.
        /// </summary>
        public SomethingWentWrongWithRetryViewModel(INavigationService navigationService, IResourceManager resourceManager, IProgressDialogService progressDialogService)
            : base(navigationService)
        {
            _resourceManager = resourceManager;
            _progressDialogService = progressDialogService;
        }

        #region Commands
        public ICommand CloseMessageCommand { [MethodImpl(MethodImplOptions.NoInlining)] set; get; }
        public ICommand SkipforNowCommand { [MethodImpl(MethodImplOptions.NoInlining)] set; get; }
        #endregion

        #region Public Properties
        public ButtonVariationType ButtonVariationType
        {
            get => _buttonVariationType;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _buttonVariationType = value;
        }
        public string BodyText
        {
            get => _bodyText;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _bodyText = value;
        }
        public string HeaderText
        {
            get => _headerText;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _headerText = value;
        }
        #endregion

        #region Private Helpers
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeProperties()
        {

        }
        #endregion
        #region Overrides
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitializeCommands()
        {
            // Skip opens a new popup without first closing this one, unlike the close command,
            // which leaves for the sign-in page.
            SkipforNowCommand = new Xamarin.Forms.Command(async () =>
            {
                await Application.Current.MainPage.ShowPopupAsync(new CustomModalPopupView2 { });
            });

            // Timing example: if one check finishes after 100 ms, navigation starts once the 250
            // ms delay ends; if both checks take 1 s, it waits about 1 s. Task.WhenAny does not
            // throw when the first check to finish has faulted, and the slower check keeps running
            // after navigation begins.
            CloseMessageCommand = new Xamarin.Forms.Command(async () =>
            {
                // Both attempt checks start at once, and only the first one to finish is awaited.
                List<Task<bool>> taskValidateAttempts = new List<Task<bool>>
                {
                    ValidateAttempt_1(),
                    ValidateAttempt_2()
                };
                // This short delay runs before the checks are waited on, so closing never happens
                // sooner than 250 ms.
                await Task.Delay(250);
                // Whichever check finishes first, its result is not used; navigation to sign-in
                // always follows.
                var taskValidateAttemptsCompleted = await Task.WhenAny(taskValidateAttempts);

                // The navigation stack is cleared so back navigation cannot return to the
                // forgot-credentials screens after a failure.
                await _navigationService.ClearNavigationStackAsyncAndNavigateToPage
                    <LoginView, LoginViewModel>();
            });
        }
        #endregion
    }
}
