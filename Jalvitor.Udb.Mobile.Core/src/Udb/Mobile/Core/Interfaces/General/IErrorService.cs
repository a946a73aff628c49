using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface IErrorService
    {
        /// <summary>The generic error (its text from the AppResources store), shown as the mobile error.</summary>
        Task ShowGenericError() { ShowMobileError(Jalvitor.Udb.Mobile.Resources.AppResources.GenericErrorMessage); return Task.CompletedTask; }

        /// <summary>
        /// Records an error (LogExceptionAsync with its message).
        /// </summary>
        Task LogAsync(Exception exception) => LogExceptionAsync(exception, exception?.Message);
        /// <summary>Records a client error under its source and method (the enrollment screens).</summary>
        Task LogErrorClientResponse(Guid id, Exception exception, string source, string method) => LogAsync(exception, source, method);
        /// <summary>The error recorded with where it happened and its kind.</summary>
        Task LogAsync(Exception exception, string source, string kind) => LogExceptionAsync(exception, $"{source} ({kind}): {exception?.Message}");

        /// <summary>
        /// An intercept's error: recorded without a word to the user (SilentErrors), or shown
        /// (PageErrors).
        /// </summary>
        void SilentErrors(Jalvitor.Udb.Mobile.Core.Utilities.Error error) => TrackError(new Exception(error?.Message), false, error?.Code);
        Task PageErrors(Jalvitor.Udb.Mobile.Core.Utilities.Error error) => ShowAsync(error, error?.Message);

        /// <summary>A message shown as a toast (the app's toast service).</summary>
        /// <summary>
        /// Runs the navigation; when it fails, the failure is recorded and the app goes back to its
        /// first page.
        /// </summary>
        async Task PopToRootWhenException(Func<object, Task> action)
        {
            try
            {
                await action(null);
            }
            catch (Exception exception)
            {
                System.Diagnostics.Debug.WriteLine(exception);
                await Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>().PopToRootAsync();
            }
        }

        void ShowToast(string message) => Utilities.Helpers.AppContainer.Instance.Resolve<IToastService>().ShowToast(message);
        void ShowToastMessage(string message) => ShowToast(message);
        /// <summary>The failure shown (and recorded).</summary>
        Task ShowErrorAsync(Exception exception) => ShowAsync(exception, exception?.Message, true);
        /// <summary>Shows the error (a load that failed in the background).</summary>
        void Show(Exception exception) => _ = ShowErrorAsync(exception);
        Task HandleAPIError(Exception exception) => ShowErrorAsync(exception);
        Task DisplayAlertAsync(Exception exception) => ShowErrorAsync(exception);
        /// <summary>A failure recorded under the name of the place it was caught.</summary>
        void CreateNewErrorExceptionSll(Exception exception, string name, bool isApiError = false) => TrackError(exception, isApiError, name);
        /// <summary>The failure of a screen (named by its view model) shown with the message's key.</summary>
        Task NavigateToErrorPage(string page, string message) => ShowAsync(page, message);
        /// <summary>An error's message shown (the goal projection screen's ineligible goal).</summary>
        void DisplayError(string message) => ShowMobileError(message);

        void Init();

        /// <summary>
        /// A question with accept and cancel buttons, asked through the dialog service when shown.
        /// </summary>
        Jalvitor.Udb.Mobile.Core.Models.Observable.ConfirmationAlert DisplayAlert(string accept, string cancel, string message)
            => new Jalvitor.Udb.Mobile.Core.Models.Observable.ConfirmationAlert(() => Utilities.Helpers.AppContainer.Instance.Resolve<IDialogService>().AskForOption(null, message, accept, cancel));

        /// <summary>
        /// The messages to show together (ErrorMessageList.DisplayErrors shows them).
        /// </summary>
        ErrorMessageList AddErrorMessages(params string[] messages) => new ErrorMessageList(this, messages);

        /// <summary>Errors are shown as they come and none is kept for a screen, so there is none to clear.</summary>
        void Clear(Jalvitor.Udb.Mobile.Core.Utilities.ScreenKeys screen) { }
        void ClearError() { }
        bool GetGenericErrorState() => false;
        Task SetGenericErrorState(bool value) => Task.CompletedTask;
        void TrackError(Exception exception, bool isApiError, string message);
        void TrackError(Exception exception) => TrackError(exception, false, exception?.Message);

        /// <summary>
        /// Records a handled failure.
        /// </summary>
        void CreateLogErrorService(Exception exception) => TrackError(exception, false, exception?.Message);
        void TrackError(Exception exception, bool isApiError, string message, Dictionary<string, string> data);
        Task ShowAsync(object error, string message = null, bool trackError = false);

        /// <summary>
        /// The error that stops a screen's flow (the screen's name recorded with it).
        /// </summary>
        Task BlockErrorAsync(string pageName) => ShowAsync(pageName, null, true);

        /// <summary>
        /// The error that ends a screen's flow once its loading has finished.
        /// </summary>
        Task FinishBlockErrorAsync(string pageName) => BlockErrorAsync(pageName);
        /// <summary>The failure of a direct deposit switch's processing, shown with its message.</summary>
        Task ShowFailurePageErrorAsync(Jalvitor.Udb.Models.DirectDeposit.ProcessStatus status) => ShowAsync(status, status?.Message);

        /// <summary>
        /// Records the failures among the given ones (a null is no failure) and, when there is one,
        /// runs the action that tells the user.
        /// </summary>
        async Task HandleError(IEnumerable<Exception> exceptions, Func<Task> onError)
        {
            var failed = false;
            foreach (var exception in exceptions ?? Array.Empty<Exception>())
            {
                if (exception == null)
                    continue;
                TrackError(exception, false, exception.Message);
                failed = true;
            }
            if (failed && onError != null)
                await onError();
        }

        /// <summary>
        /// Reports a failure of the named call (class and method) as an API error.
        /// </summary>
        void LogError(string methodName, Exception exception) => TrackError(exception, true, methodName);

        /// <summary>The failure recorded under its source's type (the source itself is not kept); handed back to be sent.</summary>
        Exception LogExceptionWeak(Exception exception, object source)
        {
            TrackError(exception, false, source?.GetType().Name);
            return exception;
        }

        /// <summary>Sends the failure recorded by LogExceptionWeak as the error's report.</summary>
        Task Send(Exception error) => LogExceptionAsync(error, error?.Message);

        Task LogExceptionAsync(Exception exception, string message)
        {
            TrackError(exception, false, message);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Reports a front-end failure by its message alone.
        /// </summary>
        void LogError(string message) => TrackError(new Exception(message), false, message);

        /// <summary>
        /// Reports a front-end failure.
        /// </summary>
        System.Threading.Tasks.Task LogError(Exception exception)
        {
            TrackError(exception, false, exception?.Message);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// Tells the user that the camera may not be used (the title and message given).
        /// </summary>
        Task DisplayCameraAccessError(string title, string message) => ShowAsync(title, message);
        /// <summary>An alert of the title and message (the debit card activation's result).</summary>
        Task ShowAlertAsync(string title, string message) => ShowAsync(title, message);
        /// <summary>The message kept for the next alert, the message kept, and an alert of it over a screen being left.</summary>
        void ChangeMessage(string message) { }
        string PopulateMessage() => null;
        void DisplayAlertForTransitionPages(string title, string message) => _ = ShowAlertAsync(title, message);

        /// <summary>
        /// Shows the error page of a failed call with the back end's message.
        /// </summary>
        Task NavigateToErrorPageAsync(string message) => ShowAsync(message, message);

        /// <summary>
        /// Reports the failure and shows the error modal.
        /// </summary>
        Task CallBackErrorModal(INavigationService navigationService, Jalvitor.Udb.Mobile.Core.Exceptions.AppException appException, Exception exception) => HandleError(exception);

        /// <summary>
        /// Shows the status message that an answer of the back end carries, if it has one.
        /// </summary>
        Task OnAlert(string requestId, string message) => string.IsNullOrEmpty(message) ? Task.CompletedTask : ShowAsync(requestId, message);

        /// <summary>
        /// Tells the user that the file asked for can't be had.
        /// </summary>
        Task NavigateToFileNotAvailableAlertAsync() => ShowAsync(new System.IO.FileNotFoundException());

        /// <summary>
        /// The general error alert, for a failure with nothing more to say: the app's generic error
        /// text (not the text of an exception that has none).
        /// </summary>
        Task ShowErrorAlertAsync() => ShowAsync(new Exception(), Jalvitor.Udb.Mobile.Resources.AppResources.GenericErrorMessage ?? string.Empty);

        /// <summary>The general error alert (the default one).</summary>
        Task ShowDefaultErrorAlert() => ShowErrorAlertAsync();

        /// <summary>The general error alert, shown without waiting for it.</summary>
        void ShowErrorMessage() => _ = ShowErrorAlertAsync();

        /// <summary>
        /// The general failure, for a screen that could not set itself up, and its alert.
        /// </summary>
        Exception GetGenericErrorTemplate() => new Exception();
        Task ShowErrorTemplate(Exception template) => ShowAsync(template);

        /// <summary>
        /// The error alert with the given title, message and button.
        /// </summary>
        Task ShowErrorAlertAsync(Models.AlertData alertData) =>
            Xamarin.Forms.Application.Current?.MainPage?.DisplayAlert(alertData.Title, alertData.Message, alertData.ButtonText) ?? Task.CompletedTask;

        /// <summary>
        /// Reports a front-end failure of the named place with the failure's message.
        /// </summary>
        void GenerateError(string name, string message) => TrackError(new Exception(message), false, name);
        /// <summary>
        /// Reports a failure, with the screen it happened on when given.
        /// </summary>
        /// <summary>
        /// Reports the failure and shows it to the user.
        /// </summary>
        Task HandleError(Exception exception) => ShowAsync(exception, null, true);
        void Handle(Exception exception) => TrackError(exception, false, exception?.Message);
        Task HandleError() => ShowAsync(null, null, true);

        /// <summary>An error known by its message alone, shown as HandleError shows one.</summary>
        Task HandleError(string message) => HandleError(new Exception(message));
        /// <summary>A failure a screen caught itself, reported and shown as HandleError shows one.</summary>
        void OnManualErrorThrow(Exception exception) => _ = HandleError(exception);
        /// <summary>A failure shown with the screen's own message in place of the failure's.</summary>
        Task HandleError(Exception exception, string message) => ShowAsync(exception, message, true);
        /// <summary>Records a failure the user is not told of (passive): tracked with its message, no alert.</summary>
        void HandleError(Exception exception, string passiveErrorMessage, bool isPassive = true) => TrackError(exception, false, passiveErrorMessage);

        /// <summary>The same, with the screen's message when it gives one.</summary>
        Task HandleException(Exception ex, string message = null) => ShowAsync(ex, message, true);

        /// <summary>
        /// Shows the generic error dialog for the failure, recording it when asked.
        /// </summary>
        void ShowGenericDialog(Exception exception, bool trackError = false) => ShowAsync(exception, null, trackError);

        /// <summary>
        /// Shows the error message of the mobile app.
        /// </summary>
        void ShowMobileError(string message) => ShowAsync(message, message);

        /// <summary>
        /// The error's title and message shown; its close command runs once the user has closed it.
        /// </summary>
        async void TriggerErrorPopupWithMsg(string title, string message, System.Windows.Input.ICommand closeCommand, System.Windows.Input.ICommand crossButtonCommand)
        {
            await ShowAsync(title, message);
            closeCommand?.Execute(null);
        }
        Task HandleErrorAsync(Exception exception) => HandleError(exception);
        /// <summary>
        /// A failure told by its message (and the id it was recorded under): recorded, and shown
        /// when showAlert says so (the alert has one button: a retry passed is not offered).
        /// </summary>
        async Task HandleErrorAsync(string message, string errorGuid, bool showAlert, Func<Task> retry = null, object data = null)
        {
            TrackError(new Exception(message), false, errorGuid);
            if (showAlert)
                await HandleError(message);
        }

        /// <summary>
        /// A screen's own failure (a file upload's): shown as the error alert.
        /// </summary>
        Task HandleInternalError(object sender, Models.FileUploader.ErrorPageArguments arguments) => ShowErrorAlertAsync();

        /// <summary>
        /// The general error popup: the error alert.
        /// </summary>
        Task DisplayGeneralErrorPopupMessageAsync() => ShowErrorAlertAsync();

        /// <summary>
        /// Reports the failure and shows it.
        /// </summary>
        void EvaluateError(Exception exception) => ShowAsync(exception, null, true);

        /// <summary>A refusal a screen handles itself: its message (and the text that heads it), shown in the screen's context.</summary>
        Task SetHandledException(string message, string context) => ShowAsync(context, message);
        Task SetHandledException(string message, string title, string context) => ShowAsync(context, message ?? title);

        /// <summary>
        /// The error screen of a screen that cannot go on: its title and message shown, then its action
        /// button's handler run (the handlers are in its data under AppConstants.ActionButtonClickedEventHandler
        /// and ReturnClickedEventHandler); the buttons and font size are the screen's look.
        /// </summary>
        async Task NavigateAsync(string headerTitle, string message, int bodyContentFontSize, object buttons, IDictionary<string, object> additionalData)
        {
            await ShowAsync(headerTitle, message);
            if (additionalData != null && additionalData.TryGetValue(Jalvitor.Udb.Mobile.Core.Constants.AppConstants.ActionButtonClickedEventHandler, out var handler) && handler is Func<Task> run)
                await run();
        }

        /// <summary>
        /// A failure a screen caught: shown, else (passive) only recorded.
        /// </summary>
        Task HandleError(Exception exception, bool isPassive)
        {
            if (isPassive)
            {
                HandleError(exception, (string)null, true);
                return Task.CompletedTask;
            }
            return HandleError(exception);
        }

        /// <summary>Clears the error a screen shows.</summary>
        void ResetErrorState() => ClearError();

        /// <summary>
        /// Refuses to go on without the internet (the device's connection), and a failure a
        /// screen caught in the method named, shown as HandleError shows one.
        /// </summary>
        Task CheckForInternetAccessAsync(bool isSilent)
            => Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet
                ? Task.CompletedTask
                : Task.FromException(new System.Net.Http.HttpRequestException(nameof(CheckForInternetAccessAsync)));

        Task HandleExceptionAsync(Exception exception, string classMethodName, object userProfile, bool isApiError) => HandleError(exception);
    }
}

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Messages gathered to be shown together, on the main thread, through the error service.
    /// </summary>
    public sealed class ErrorMessageList
    {
        private readonly IErrorService _errorService;
        private readonly string[] _messages;

        public ErrorMessageList(IErrorService errorService, string[] messages)
        {
            _errorService = errorService;
            _messages = messages;
        }

        public Task DisplayErrors()
        {
            var message = string.Join(System.Environment.NewLine, _messages ?? new string[0]);
            return Xamarin.Forms.Device.InvokeOnMainThreadAsync(() => _errorService.ShowAsync(message, message));
        }
    }
}
