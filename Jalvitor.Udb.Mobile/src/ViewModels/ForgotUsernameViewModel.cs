/*
 * Takes the email address typed on the forgot-username screen, checks it against a pattern, asks
 * the security service to recover the username for it, and shows the message the server returns.
 * The address is held in one field that both the bound UserEmail property and ContinueCommand read
 * and write. ContinueCommand exists only after InitializeCommands has run. On each of its exits
 * (blank input, failed match, thrown error, success), the loading indicator it starts is stopped
 * before anything else is shown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class ForgotUsernameViewModel : Core.ViewModels.BaseViewModel
    {
        #region Properties
        /// <summary>
        /// Holds the result of the most recent pattern match; blank input returns before the match,
        /// so in that case the earlier value stays.
        /// </summary>
        private bool _emailIsValid;
        /// <summary>
        /// After a successful match, Continue overwrites this with the trimmed address, so the
        /// bound property then returns the trimmed text.
        /// </summary>
        private string _userEmail;
        private bool _continueEnable;

        public string UserEmail
        {
            get => _userEmail;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _userEmail = value;
        }

        public bool ContinueEnable
        {
            get => _continueEnable;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _continueEnable = value;
        }

        public bool EmailIsValid
        {
            get => _emailIsValid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _emailIsValid = value;
        }

        /// <summary>
        /// The security service makes the recovery request and the error service receives any
        /// exception from it; the dialog and loading services drive the alert and the spinner.
        /// </summary>
        private readonly FinancialPortal.Client.Services.ISecurityService _securityService;
        private readonly Core.Interfaces.General.IErrorService _errorService;
        private readonly Core.Interfaces.General.IDialogService _dialogService;
        private readonly Core.Interfaces.General.ILoadingService _loadingService;
        private readonly Core.Interfaces.General.INavigationService _navigationService;

        #endregion

        #region Commands

        /// <summary>
        /// This is null until InitializeCommands assigns it, so a binding made earlier sees no
        /// command.
        /// </summary>
        public ICommand ContinueCommand { [MethodImpl(MethodImplOptions.NoInlining)]set; [MethodImpl(MethodImplOptions.NoInlining)]get; }
        #endregion

        #region Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ForgotUsernameViewModel(Core.Interfaces.General.IDialogService dialogService,
            FinancialPortal.Client.Services.ISecurityService securityService,
            Core.Interfaces.General.ILoadingService loadingService,
            Core.Interfaces.General.IErrorService errorService,
            Core.Interfaces.General.INavigationService navigationService)
        {
            _dialogService = dialogService;
            _securityService = securityService;
            _loadingService = loadingService;
            _errorService = errorService;
            _navigationService = navigationService;
        }
        #endregion

        #region Overrides
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Initialize()
        {
            base.Initialize();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void InitializeCommands()
        {
            // Example: for the input "   ", the first check returns with no alert and leaves
            // EmailIsValid unchanged.
            ContinueCommand = new Xamarin.Forms.Command(async () =>
            {

                await _loadingService.StartLoading();

                // Loading is stopped before returning, otherwise the spinner would stay up for
                // empty or all-space input.
                if (string.IsNullOrWhiteSpace(_userEmail))
                {
                    await _loadingService.StopLoading();
                    return;
                }

                // The match runs on the untrimmed text, so the expression decides whether
                // surrounding spaces are allowed.
                Match match = Regex.Match(_userEmail, Constants.ForgotUsername.EMAIL_REGEX, RegexOptions.IgnoreCase);

                // The address is trimmed only after a match; text that does not match keeps its
                // spaces, is not sent and is told as not valid.
                EmailIsValid = match.Success;
                if (!match.Success)
                {
                    await _loadingService.StopLoading();
                    await _dialogService.ShowAlert(Resources.AppResources.EmailValidErrorMessage);
                    return;
                }
                _userEmail = _userEmail.Trim();

                // The back end sends the user ID to the address it knows; its message says what it did.
                string message;
                try
                {
                    // The using declaration disposes the response at the end of the try block,
                    // after its body has been read; CancellationToken.None means the request
                    // cannot be cancelled from here.
                    using var response = await _securityService.RecoverUsername(_userEmail, CancellationToken.None);
                    var content = await response.Content.ReadAsStringAsync();
                    // If the body is the JSON literal null, the null-conditional leaves message
                    // null, and that null is what the alert receives.
                    message = JsonConvert.DeserializeObject<Models.General.ResponseMessage>(content)?.Message;
                }
                catch (Exception exception)
                {
                    // This also covers failures while reading or parsing the body; the handler
                    // runs after loading stops, and no alert follows.
                    await _loadingService.StopLoading();
                    await _errorService.HandleError(exception);
                    return;
                }
                await _loadingService.StopLoading();
                await _dialogService.ShowAlert(message);
            });
        }
        #endregion

    }
}
