using System.Linq;
using Jalvitor.Udb.Models;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Transactions;
using Newtonsoft.Json.Linq;
using Jalvitor.Udb.Mobile.Core.Models;
using Prisatix.Xamarin.Abstraction.Logging;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Shared base for helpers that report through the error service.
    /// </summary>
    public abstract class BaseHelper
    {
        /// <summary>
        /// Protected and not readonly, so subclasses can reach it and also replace it.
        /// </summary>
        protected IErrorService _errorService;

        /// <summary>
        /// Set while the helper's call is running.
        /// </summary>
        protected bool IsBusy { get; set; }
        public BaseHelper(IErrorService errorService)
        {
            _errorService = errorService;
        }

        /// <summary>
        /// Whether the device is online; a platform that cannot tell counts as online, so the call
        /// itself then reports a failure.
        /// </summary>
        protected System.Threading.Tasks.Task<bool> IsExpectedConnection()
        {
            try
            {
                return System.Threading.Tasks.Task.FromResult(Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet);
            }
            catch (System.Exception)
            {
                return System.Threading.Tasks.Task.FromResult(true);
            }
        }

        /// <summary>
        /// Reports a failure of the named call to the error service.
        /// </summary>
        protected void HandleBaseException(System.Exception exception, string methodName)
            => _errorService?.TrackError(exception, true, $"{GetType().Name}.{methodName}");

        /// <summary>
        /// Reports a failed call to the error service.
        /// </summary>
        protected System.Threading.Tasks.Task HandleException(System.Exception exception)
        { _errorService?.TrackError(exception, true, exception?.Message); return System.Threading.Tasks.Task.CompletedTask; }

        /// <summary>
        /// Reports a failed call with the values it was made with (each property of the data by name).
        /// </summary>
        protected System.Threading.Tasks.Task RecordExceptionTrace(System.Exception exception, object data = null)
        {
            _errorService?.TrackError(exception, true, exception?.Message, data?.GetType().GetProperties()
                .ToDictionary(property => property.Name, property => property.GetValue(data)?.ToString()) ?? new System.Collections.Generic.Dictionary<string, string>());
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// Reports a failed call with the handler's own description of it (the exception, when given, is the one reported).
        /// </summary>
        protected void LogException(string message, System.Exception exception = null)
            => _errorService?.TrackError(exception ?? new System.Exception(message), true, message);

        /// <summary>
        /// Shows the failure of a call to the user on the current page.
        /// </summary>
        protected void OnExceptionFunction(System.Exception exception)
            => _errorService?.ShowAsync(exception);

        /// <summary>
        /// Shows the failure of a call to the user with the text of the error key (the exception's
        /// own message where the texts hold none).
        /// </summary>
        protected void OnExceptionFunction(System.Exception exception, Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.ErrorKeyEnum errorKeyEnum)
            => _errorService?.ShowAsync(exception, Jalvitor.Udb.Mobile.Resources.TextResources.ResourceManager.GetString(errorKeyEnum.ToString(), Jalvitor.Udb.Mobile.Resources.TextResources.Culture));

        /// <summary>
        /// Runs a call; a failure is reported to the error service with the response's message (else the
        /// exception's) and the call gives the default value.
        /// </summary>
        protected async System.Threading.Tasks.Task<T> ExceptionHandler<T>(System.Func<System.Threading.Tasks.Task<T>> call, Jalvitor.Udb.Mobile.Core.Models.Response.ExceptionResponse response)
        {
            try { return await call(); }
            catch (System.Exception exception) { _errorService?.TrackError(exception, true, response?.Message ?? exception.Message); return default; }
        }

        private LoggerService _loggerService;

        /// <summary>
        /// The helper's log, over the error service.
        /// </summary>
        protected LoggerService LoggerService => _loggerService ??= new LoggerService(_errorService);

        /// <summary>
        /// The signed-in user as the back end knows them; null before a sign-in sets it.
        /// </summary>
        protected System.Threading.Tasks.Task<Jalvitor.Udb.Mobile.Core.Models.Authentication.UserIdentityInfo> GetUserIdentityAsync()
            => System.Threading.Tasks.Task.FromResult(Jalvitor.Udb.Mobile.Core.Models.Authentication.UserManager.Shared.DefaultEntity.Identity);

        /// <summary>
        /// Runs a call while the helper is busy. A failure of the call is the caller's to handle.
        /// </summary>
        protected async System.Threading.Tasks.Task<T> RequestHandler<T>(System.Threading.CancellationToken cancellationToken, System.Func<System.Threading.Tasks.Task<T>> call)
        {
            IsBusy = true;
            try { return await call(); }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Reports a call that failed on the web (the status the exception carries, when it has one).
        /// </summary>
        protected void HandleWebExceptionMessage(System.Net.WebException exception)
            => _errorService?.TrackError(exception, true, $"{exception?.Status}: {exception?.Message}");

        /// <summary>
        /// Reports a failure to the error service.
        /// </summary>
        protected void TrackError(System.Exception exception) => _errorService?.TrackError(exception);

        /// <summary>
        /// Shows a page of the type given over the current one (a maintenance or error page the helper's
        /// check names).
        /// </summary>
        protected void NavigateToPage(System.Type pageType)
            => Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
                await Xamarin.Forms.Shell.Current.Navigation.PushAsync((Xamarin.Forms.Page)System.Activator.CreateInstance(pageType)));

        /// <summary>
        /// The member's chasse id kept in the device's preferences (null when none is kept).
        /// </summary>
        protected System.Threading.Tasks.Task<string> GetSavedChasseId()
            => System.Threading.Tasks.Task.FromResult(Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IPreferencesService>().Get("ChasseId", (string)null));
    }
}
