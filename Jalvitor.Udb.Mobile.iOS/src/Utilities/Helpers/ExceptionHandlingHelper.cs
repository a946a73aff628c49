/*
 * Routes native and managed exceptions to the app's error service, which shows ErrorMessage;
 * AppDelegate attaches these handlers at launch. Each event handler wraps its work in try/catch
 * and discards what it catches, so reporting one error raises no further exception from the
 * callback.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Foundation;
using ObjCRuntime;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.iOS.Utilities.Helpers
{
    public static partial class ExceptionHandlingHelper
    {
        /// <summary>
        /// Both values are fixed text passed to ShowAsync.
        /// </summary>
        public static string ErrorTitle => "ErrorTitle";

        public static string ErrorMessage => "ErrorMessage";

        public static Func<Exception, Task> ExceptionActionAsync => (exception) =>
        {
            var errorMessageService = ViewModelLocator.Resolve<IErrorService>();

            // ShowAsync is not awaited; the returned task is complete while the error may still be
            // showing.
            errorMessageService.ShowAsync(exception, ErrorMessage);

            return Task.CompletedTask;
        };

        public static async void Runtime_MarshalManagedException(object sender, MarshalManagedExceptionEventArgs args)
        {
            try
            {
                // Set before the first await because this async void handler returns to the
                // runtime there, so the mode must already be chosen; the managed exception then
                // continues into native code as an Objective-C exception.
                args.ExceptionMode = MarshalManagedExceptionMode.ThrowObjectiveCException;
                var errorMessageService = ViewModelLocator.Resolve<IErrorService>();
                await errorMessageService.ShowAsync(args.Exception, ErrorMessage, true);
            }
            catch (Exception)
            {
            }
        }

        public static async void Runtime_MarshalObjectiveCException(object sender, MarshalObjectiveCExceptionEventArgs args)
        {
            try
            {
                // Name and reason are joined, e.g. name "NSRangeException" and reason "index out
                // of bounds" give "NSRangeException - index out of bounds".
                var exception = new Exception($"{args.Name} - {args.Reason}");
                var errorMessageService = ViewModelLocator.Resolve<IErrorService>();
                await errorMessageService.ShowAsync(exception, ErrorMessage, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An exception nothing caught: reported, and shown to the user.
        /// </summary>
        private static void ExceptionHandling(Exception exception)
        {
            // ShowAsync is started but not awaited, so the callers' try/catch covers only
            // resolving the service and starting the call.
            ViewModelLocator.Resolve<IErrorService>().ShowAsync(exception, ErrorMessage, true);
        }

        public static void CurrentDomain_FirstChanceException(object sender, System.Runtime.ExceptionServices.FirstChanceExceptionEventArgs args)
        {
        }

        public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // A thrown object that is not an Exception fails this cast, and the catch discards
                // the failure.
                ExceptionHandling((Exception)args.ExceptionObject);
            }
            catch (Exception)
            {
            }
        }

        public static void TaskScheduler_UnobservedTaskException(object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs args)
        {
            try
            {
                ExceptionHandling(args.Exception);
            }
            catch (Exception)
            {
            }
        }
    }
}
