using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the payment, transfer, card and deposit view models call the app's
    /// services, each forwarding to the member of the service that does the work.
    /// </summary>
    public static class MoneyCallFormsExtensions
    {
        /// <summary>
        /// The loading popup shows no text: the text is not shown.
        /// </summary>
        public static Task ShowLoading(this ILoadingService loadingService, string text)
            => loadingService.ShowLoading();

        /// <summary>
        /// The loading popup shows while the task runs.
        /// </summary>
        public static async Task<T> LoadingAsyncTask<T>(this ILoadingService loadingService, Task<T> task)
        {
            await loadingService.ShowLoading();
            try
            {
                return await task;
            }
            finally
            {
                await loadingService.HideLoading();
            }
        }

        public static Task Loading(this ILoadingService loadingService) => loadingService.ShowLoading();

        /// <summary>
        /// The information and error dialogs show the content they are given.
        /// </summary>
        public static Task<string> DisplayInformationAsync(this IDialogService dialogService, Utilities.Enumerations.DialogInformationKey key, string content)
            => dialogService.ShowOkDialog(null, content, Jalvitor.Udb.Mobile.Resources.TextResources.OkText);

        public static Task<string> DisplayErrorAsync(this IDialogService dialogService, Utilities.Enumerations.DialogErrorKey key, string content)
            => dialogService.ShowOkDialog(null, content, Jalvitor.Udb.Mobile.Resources.TextResources.OkText);

        public static Task<string> DisplayInformationMessage(this IDialogService dialogService, string title, string message, string button)
            => dialogService.ShowOkDialog(title, message, button);

        /// <summary>
        /// An object kept in local storage with its type, so that it reads back as itself (the
        /// flag the callers pass is not used).
        /// </summary>
        public static Task SaveLocalStorage(this Helpers.ILocalStorageManager localStorageManager, string key, object value, bool secure)
            => localStorageManager.SetAsync(key, Newtonsoft.Json.JsonConvert.SerializeObject(value, TypedJson));

        public static async Task<object> GetLocalStorage(this Helpers.ILocalStorageManager localStorageManager, string key, bool secure)
        {
            var json = await localStorageManager.GetAsync<string>(key);
            return json == null ? null : Newtonsoft.Json.JsonConvert.DeserializeObject(json, TypedJson);
        }

        public static Task<object> GetSession(this Helpers.ILocalStorageManager localStorageManager, string key, bool secure)
            => localStorageManager.GetLocalStorage(key, secure);

        private static readonly Newtonsoft.Json.JsonSerializerSettings TypedJson = new Newtonsoft.Json.JsonSerializerSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.All };

        /// <summary>An error's message with the OK button (the alerts' own while the text store holds none).</summary>
        public static Task<string> DisplayErrorMessageAsync(this IDialogService dialogService, string message)
            => dialogService.ShowOkDialog(null, message, Jalvitor.Udb.Mobile.Resources.TextResources.OkText ?? Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Ok);

        /// <summary>
        /// The card pages are opened above the cards' first page: this goes back to it.
        /// </summary>
        public static Task GoToDebitCardHome(this INavigationService navigationService)
            => navigationService.PopToRootAsync();

        /// <summary>
        /// The command manager's commands are Xamarin.Forms commands: this tells their buttons to
        /// ask again whether they can run.
        /// </summary>
        public static void RaiseCanExecuteChanged(this System.Windows.Input.ICommand command)
            => (command as Xamarin.Forms.Command)?.ChangeCanExecute();

        /// <summary>
        /// A screen's trail and handled errors go to the crash reports (the trail as an event of
        /// its category).
        /// </summary>
        public static void LogBreadCrumb(this IPreferencesService preferencesService, string message, string category)
            => Microsoft.AppCenter.Analytics.Analytics.TrackEvent(category, new System.Collections.Generic.Dictionary<string, string> { ["message"] = message });

        public static void LogException(this IPreferencesService preferencesService, System.Exception exception)
            => exception.Track();

        /// <summary>
        /// The transfer screens' accounts: the user's own (the bank accounts call), and those of
        /// other banks the user linked (its external group).
        /// </summary>
        public static Task<Jalvitor.Udb.Models.Accounts.BankAccountsResponse> GetUserBankAccounts(this Helpers.Api.IAccountApiHandler accountApiHandler)
            => accountApiHandler.GetBankAccountsAsync(System.Threading.CancellationToken.None, null);

        public static async Task<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.Accounts.BankAccount>> GetUserExternalBankAccounts(this Helpers.Api.IAccountApiHandler accountApiHandler)
            => (await accountApiHandler.GetUserBankAccounts())?.External;

        /// <summary>
        /// A retirement account's contributions of a year, and the year's limits for the user's age:
        /// no service member or route of the back end gives them.
        /// </summary>
        public static Task<Jalvitor.Udb.Models.IXDEZO.TotalContributions> GetAsaIRAContributions(this Helpers.Api.IAccountApiHandler accountApiHandler, int age, System.DateTime contributionDate, string accountNumber)
            => throw new System.NotSupportedException("No service gives an account's contributions.");

        public static Task<Jalvitor.Udb.Models.IXDEZO.IRALimits> GetIRALimits(this Helpers.Api.IPaymentApiHandler paymentApiHandler, int age)
            => throw new System.NotSupportedException("No service gives the contribution limits.");
    }
}
