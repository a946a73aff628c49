using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Resources;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Exception Handling Helper
    /// </summary>
    public static class ExceptionHandlingHelper
    {
        /// <summary>
        /// These defaults are used until the write-only setters below replace them, and every
        /// handler in this class builds its alert from the current values.
        /// </summary>
        private static string _errorTitle = ApplicationFinalStrings.DefaultErrorTitle;
        private static string _errorMessage = ApplicationFinalStrings.DefaultErrorMessage;
        private static string _defaultErrorOkButton = ApplicationFinalStrings.DefaultOkButton;

        /// <summary>
        /// Set Error Title
        /// </summary>
        public static string ErrorTitle { get => _errorTitle; set => _errorTitle = value; }

        /// <summary>
        /// Set Error Message
        /// </summary>
        public static string ErrorMessage { get => _errorMessage; set => _errorMessage = value; }

        /// <summary>
        /// Set Error Ok Button
        /// </summary>
        public static string ErrorOkButtonText { set => _defaultErrorOkButton = value; }

        /// <summary>
        /// Error action to perform
        /// </summary>
        public static Func<Exception, Task> ExceptionActionAsync { get; set; }

        /// <summary>
        /// Handle and capture Unhandled Exceptions
        /// </summary>
        public static async void CurrentDomain_FirstChanceException(object sender, System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs e)
        {
            // Any failure while showing the alert is caught so the handler itself never throws
            // from an async void method.
            try
            {
                var errorService = DependencyService.Get<IErrorService>();

                var alertData = new AlertData(_errorTitle, _errorMessage, _defaultErrorOkButton);
                // All platforms, the listed ones and the default, show the same alert.
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                    case Device.UWP:
                    case Device.iOS:
                        await errorService.ShowErrorAlertAsync(alertData);
                        break;
                    default:
                        await errorService.ShowErrorAlertAsync(alertData);
                        break;
                }

                // ExceptionActionAsync runs only when a caller has set it; the returned task is not awaited.
                ExceptionActionAsync?.Invoke(e.Exception);
            }
            catch (Exception exception)
            {
                // The fallback tries the same alert once more; a second failure is swallowed so
                // nothing escapes the async void method.
                try
                {
                    var errorService = DependencyService.Get<IErrorService>();
                    await errorService.ShowErrorAlertAsync(new AlertData(_errorTitle, _errorMessage, _defaultErrorOkButton));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Handle and capture General Unhandled Exceptions
        /// </summary>
        public static async void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                var errorService = DependencyService.Get<IErrorService>();
                await errorService.ShowErrorAlertAsync(new AlertData(_errorTitle, _errorMessage, _defaultErrorOkButton));
            }
            catch (Exception exception)
            {
                try
                {
                    var errorService = DependencyService.Get<IErrorService>();
                    await errorService.ShowErrorAlertAsync(new AlertData(_errorTitle, _errorMessage, _defaultErrorOkButton));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Handle and capture exceptions for a task that never completes successfully
        /// </summary>
        public static async void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            try
            {
                // An unobserved task usually wraps the real failure in an AggregateException, so
                // the inner exception is preferred when there is one.
                var exception = e.Exception.InnerException ?? e.Exception;

                var errorService = DependencyService.Get<IErrorService>();
                await errorService.ShowErrorAlertAsync(new AlertData(_errorTitle, _errorMessage, _defaultErrorOkButton));
            }
            catch (Exception exception)
            {
                try
                {
                    var errorService = DependencyService.Get<IErrorService>();
                    await errorService.ShowErrorAlertAsync(new AlertData(_errorTitle, _errorMessage, _defaultErrorOkButton));
                }
                catch
                {
                }
            }
        }
    }
}
