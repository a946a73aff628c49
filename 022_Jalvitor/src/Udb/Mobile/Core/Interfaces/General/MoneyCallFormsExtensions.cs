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

        public static Task<string> DisplayErrorMessageAsync(this IDialogService dialogService, string message)
            => dialogService.ShowOkDialog(null, message, Jalvitor.Udb.Mobile.Resources.TextResources.OkText);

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
    }
}
