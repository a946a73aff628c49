using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Client.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the login and other pages call the app's services, each forwarding to
    /// the member of the service that does the work.
    /// </summary>
    public static class ServiceCallFormsExtensions
    {
        public static void Invoke(this IMainThreadService mainThreadService, Action action)
            => mainThreadService.BeginInvokeOnMainThread(action);

        public static Task StartLoader(this ILoadingService loadingService)
            => loadingService.Show();

        public static Task EndLoader(this ILoadingService loadingService)
            => loadingService.Hide();

        /// <summary>
        /// Records the exception with the error service.
        /// </summary>
        public static Task TreatExceptionAsync(this IErrorService errorService, Exception exception)
        {
            errorService.TrackError(exception, exception is HttpRequestException, exception.Message);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Whether the device is online; a platform that cannot tell counts as online, so the
        /// call itself then reports a failure.
        /// </summary>
        public static Task<bool> GetInternetConectionStatus(this IDialogService dialogService)
        {
            try
            {
                return Task.FromResult(Xamarin.Essentials.Connectivity.NetworkAccess == Xamarin.Essentials.NetworkAccess.Internet);
            }
            catch (Exception)
            {
                return Task.FromResult(true);
            }
        }

        public static Task ShowOfflineInternetAlert(this IDialogService dialogService)
            => dialogService.ShowOkDialog(OfflineTitle, OfflineMessage, "OK");

        public const string OfflineTitle = "No internet connection";
        public const string OfflineMessage = "Check your connection and try again.";

        /// <summary>
        /// Every client of the manager sends these headers from now on.
        /// </summary>
        public static void SetDefaultHeaders(this IBrivodorManagerService managerService, IDictionary<string, string> headers)
            => managerService.SetHeaders(headers);

        public static void SetDefaultHeaders(this IUdbManagerService managerService, IDictionary<string, string> headers)
            => managerService.SetHeaders(headers);

        public static void SetDefaultHeaders(this IEnrollManagerService managerService, IDictionary<string, string> headers)
            => managerService.SetHeaders(headers);

        public static void SetDefaultHeaders(this IEnrollLegacyManagerService managerService, IDictionary<string, string> headers)
            => managerService.SetHeaders(headers);
    }
}
