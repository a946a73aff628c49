using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.DataService;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The services' calls the managed portfolio enrollment's goal steps make, over the services'
    /// own members.
    /// </summary>
    public static class EnrollmentStepExtensions
    {
        /// <summary>The values of one of the lists the app ships (Resources/Lookups.json).</summary>
        public static IEnumerable<LookupValue> GetLookupValues(this IResourceManager resourceManager, string listName)
            => LookupsRepository.Instance.GetValues(listName);

        /// <summary>Runs the operation, with the loading indicator shown while it runs when asked.</summary>
        public static async Task<T> WrapAsyncOperation<T>(this ILoadingService loadingService, Func<Task<T>> operation, bool showLoading)
        {
            if (showLoading)
                await loadingService.ShowLoadingAsync();
            try
            {
                return await operation();
            }
            finally
            {
                if (showLoading)
                    await loadingService.DismissLoadingAsync();
            }
        }

        /// <summary>Replaces the value kept under the key.</summary>
        public static void Update<T>(this ICacheService cacheService, string key, T value, bool isPersistent)
            => cacheService.SetAsync(key, value).GetAwaiter().GetResult();

        /// <summary>
        /// Asks whether to abort the application begun: true when the user accepts. Its texts are
        /// entries of the text store.
        /// </summary>
        public static Task<bool> CheckAbortingAlert(this IApplicationProperties applicationProperties)
        {
            var resources = AppContainer.Instance.Resolve<IResourceManager>();
            return AppContainer.Instance.Resolve<IDialogService>().DisplayAlertAsync(
                message: resources.GetFromDictionary("AbortingAlertMessage"),
                title: resources.GetFromDictionary("AbortingAlertTitle"),
                cancel: resources.GetFromDictionary("AbortingAlertCancel"),
                accept: resources.GetFromDictionary("AbortingAlertAccept"));
        }

        /// <summary>Whether the application's last known step is kept (a session begun).</summary>
        public static bool HasLocalData(this ILocalStorageManager localStorageManager)
            => localStorageManager.Get<object>(LastKnownStepKey) != null;

        /// <summary>Forgets the application's last known step.</summary>
        public static Task ClearStorageDataAsync(this ILocalStorageManager localStorageManager)
            => localStorageManager.DeleteLastKnownStepAsync(AppContainer.Instance.Resolve<IApplicationProperties>().ApplicationId);

        private static string LastKnownStepKey => "LastKnownStep" + AppContainer.Instance.Resolve<IApplicationProperties>().ApplicationId;

        /// <summary>Whether the session's token is good: it refreshes.</summary>
        public static Task<bool> HasCorrectToken(this IRefreshTokenHelper refreshTokenHelper)
            => refreshTokenHelper.SetRefreshToken();

        /// <summary>
        /// The application's portfolio after the step: the portfolio given is saved with the
        /// application's goals, and the application's portfolio read again.
        /// </summary>
        public static async Task<ApplicationPortfolio> EnrollGetNextStepAsync(this IEnrollApiHandler enrollApiHandler, ApplicationPortfolio portfolio)
        {
            var applicationId = AppContainer.Instance.Resolve<IApplicationProperties>().ApplicationId;
            if (portfolio != null)
                await enrollApiHandler.SaveInvestmentGoals(applicationId, portfolio)();
            return await enrollApiHandler.GetApplicationPortfolio(applicationId, CancellationToken.None)();
        }

        /// <summary>Opens the route; from the first page when asked.</summary>
        public static async Task NavigateTo(this INavigationService navigationService, string route, bool animated, bool fromRoot)
        {
            if (fromRoot)
                await navigationService.PopToRootAsync(animated);
            await navigationService.NavigateToAsync(route, (IDictionary<string, string>)null);
        }

        /// <summary>Opens the route with its query.</summary>
        public static Task NavigateTo(this INavigationService navigationService, string route, IDictionary<string, string> parameters)
            => navigationService.NavigateToAsync(route, parameters);

        /// <summary>Shows an error of its title and message.</summary>
        public static Task HandleErrorAsync(this IErrorService errorService, string title, string message)
            => errorService.ShowAlertAsync(title, message);
    }
}
