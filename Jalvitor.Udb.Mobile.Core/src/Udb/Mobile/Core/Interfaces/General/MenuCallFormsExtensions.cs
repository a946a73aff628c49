using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Authentication;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The forms in which the menu calls the app's services, each forwarding to the member that
    /// does the work.
    /// </summary>
    public static class MenuCallFormsExtensions
    {
        public static Task<System.Net.Http.HttpResponseMessage> LogoutAsync(this IUdbAuthenticationService udbAuthenticationService, LogoutRequest request)
            => udbAuthenticationService.Logout(request, CancellationToken.None);

        public static Task ShowAlert(this IAlertService alertService, string message, string title)
            => alertService.DisplayAlert(title, message);

        /// <summary>
        /// The sheet shows each button's text and a cancel button; the answer is the chosen
        /// button's parameter (its text when it has none), null when none is chosen.
        /// </summary>
        public static async Task<string> ShowActionSheet(this IAlertService alertService, string title, params ActionSheetButton[] buttons)
        {
            var choice = await alertService.DisplayActionSheet(title, Jalvitor.Udb.Mobile.Utilities.Constants.Constant.Cancel, null, buttons.Select(b => b.Text).ToArray());
            var chosen = buttons.FirstOrDefault(b => b.Text == choice);
            return chosen == null ? null : (chosen.CommandParameter ?? chosen.Text)?.ToString();
        }

        /// <summary>
        /// The refer-a-friend page (`ReferAFriendViewModel`), over the closed menu as a modal page.
        /// </summary>
        public static Task ShowPopUp(this IDialogService dialogService, string firstName, IDeviceInformationService deviceInformationService)
        {
            var navigationService = Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<INavigationService>();
            navigationService.HideMainMenu.Execute(null);
            return navigationService.PushModalAsync<Jalvitor.Udb.Mobile.ViewModels.General.ReferAFriendViewModel>();
        }

        public static Task Show(this ILoadingService loadingService, string message) => loadingService.Show();

        /// <summary>
        /// With no destination named: the menu's offers, through the router.
        /// </summary>
        public static Task PushAsync(this INavigationService navigationService)
            => Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Utilities.Commands.IRouter>()
                .ExecuteCommand(Jalvitor.Udb.Mobile.Utilities.Commands.RouterCommands.MenuViewModelToOffersViewModel);
    }
}
