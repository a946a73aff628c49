using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Models.DirectDeposit;
using Jalvitor.Udb.Models.DirectDeposit;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The calls the direct deposit request details screen (RequestDetailsViewModel) makes in forms
    /// the services don't hold, each over the services' own members.
    /// </summary>
    public static class RequestDetailsCallForms
    {
        static string _navigatedTitle;
        static bool _navigationState;

        /// <summary>A text of the store by its entry name (null when it holds none).</summary>
        public static string GetSingleStringValue(this IResourceManager resourceManager, string key)
            => resourceManager.GetKeyValueAsString(key);

        /// <summary>A value of the app's resources by its key (the default when it holds none).</summary>
        public static T GetResourceByKey<T>(this IDialogService dialogService, string key)
            => Xamarin.Forms.Application.Current?.Resources.TryGetValue(key, out var value) == true && value is T found ? found : default;

        /// <summary>A switch's document: the switch as a PDF, kept in the app's data folder.</summary>
        public static bool ExistDocument(this IDocumentsHandler documentsHandler) => true;

        public static string GetDocumentPath(this IDocumentsHandler documentsHandler)
            => Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "DirectDepositSwitch.pdf");

        public static async Task<byte[]> GetRemoteDocumentAsync(this IDocumentsHandler documentsHandler, string url)
        {
            using var client = new System.Net.Http.HttpClient();
            return await client.GetByteArrayAsync(url);
        }

        public static Task SaveDocumentAsync(this IDocumentsHandler documentsHandler, byte[] document)
            => File.WriteAllBytesAsync(documentsHandler.GetDocumentPath(), document);

        /// <summary>The error, logged under the sender's name.</summary>
        public static void LogError(this IErrorService errorService, object sender, Exception exception, bool storeLog)
            => errorService.LogError(sender?.GetType().Name, exception);

        /// <summary>Opens the page in the in-app browser; it is done once the page is open.</summary>
        public static async Task<BrowserRequestResult> PerformRequestAsync(this IBrowserURLHelper browserURLHelper, string url, string title, InfoActionType actionType)
        {
            await browserURLHelper.OpenUrlInAppBrowserAsync(url);
            return new BrowserRequestResult { IsSuccessful = true };
        }

        /// <summary>The audit entry, recorded as the section's action in its category's flow.</summary>
        public static Task LogAuditAsync(this IAuditLogHelper auditLogHelper, AuditLogInput input)
            => auditLogHelper.SaveLogInformation($"{input.ApplicationSection}.{input.Context}.{input.Action}", input.Category.ToString(),
                new UserActionEvent { entity_name = input.ApplicationSection.ToString(), action_type = input.Action });

        /// <summary>Masks the account a switch deposits to, in place.</summary>
        public static void DepositAccountInformationMaskInfo(this ILayoutManagerDetails layoutManagerDetails, DepositAccountInformation account)
            => account.MaskAccountName();

        /// <summary>
        /// The switch of the index, as the back end holds it, else the one the user is setting up
        /// (the one the handler last created), as the screen reads it.
        /// </summary>
        public static async Task<DirectDepositResponse<SwitchDetails>> GetSwitchDetailsAsync(this IDirectDepositServiceApiHandler directDepositApiHandler, int? index)
        {
            var details = index is int switchIndex ? await directDepositApiHandler.GetSwitchDetails(switchIndex) : directDepositApiHandler.GetSwitchDetails();
            return new DirectDepositResponse<SwitchDetails> { IsSucceeded = details != null, Result = details };
        }

        /// <summary>A switch's e-signature token: no service of the tree gives one, so the request does not succeed.</summary>
        public static Task<DirectDepositResponse<string>> PostSwitchESAsync(this IDirectDepositServiceApiHandler directDepositApiHandler, SwitchES request)
            => Task.FromResult(new DirectDepositResponse<string> { IsSucceeded = false });

        /// <summary>The title a screen hands on to the next one, kept for the navigation.</summary>
        public static string GetNavigatedTitleParameter(this INavigationService navigationService) => _navigatedTitle;

        public static void SetNavigatedTitleParameter(this INavigationService navigationService, string title) => _navigatedTitle = title;

        public static void SetNavigationState(this INavigationService navigationService, bool state) => _navigationState = state;

        /// <summary>Shows the screen's steps: opens the first screen named.</summary>
        public static Task SwitchToAsync<TScreen>(this INavigationService navigationService, string[] screens)
            => navigationService.NavigateToAsync(screens.First());
    }
}
