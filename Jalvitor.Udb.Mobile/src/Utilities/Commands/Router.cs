using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Extensions;

namespace Jalvitor.Udb.Mobile.Utilities.Commands
{
    /// <summary>
    /// Where the menu's rows go: each command's name says which view model's page it opens.
    /// </summary>
    public enum RouterCommands
    {
        MenuViewModelToControlPanelViewModel,
        MenuViewModelToYouApplicationViewModel,
        MenuViewModelToDocumentsViewModel,
        ShowSettings,
        MenuViewModelToClosedAccountsViewModel,
        MenuViewModelToMessageCenterViewModel,
        MenuViewModelToDirectDepositsListViewModel,
        MenuViewModelToOffersViewModel,
        MenuViewModelToProductsAndServicesPageViewModel,
        MenuViewModelToAlertPageViewModel,
        MenuViewModelToHelpCenterViewModel
    }

    public interface IRouter
    {
        Task ExecuteCommand(RouterCommands command, object parameter = null);
    }

    /// <summary>
    /// Closes the menu and pushes the page mapped to the command's view model through the
    /// navigation service, which hands it the parameter; a command whose view model is not in
    /// the table is reported as a navigation to an unmapped destination is.
    /// </summary>
    public sealed class Router : IRouter
    {
        /// <summary>
        /// A destination joins the table when its view model and page compile.
        /// </summary>
        static readonly Dictionary<RouterCommands, Type> destinations = new Dictionary<RouterCommands, Type>
        {
            [RouterCommands.MenuViewModelToClosedAccountsViewModel] = typeof(ViewModels.ClosedAccounts.ClosedAccountsOverviewViewModel),
            [RouterCommands.MenuViewModelToDocumentsViewModel] = typeof(ViewModels.StatementsDocuments.StatementsDocumentsViewModel),
            [RouterCommands.MenuViewModelToHelpCenterViewModel] = typeof(ViewModels.HelpCenterPageViewModel),
            [RouterCommands.MenuViewModelToMessageCenterViewModel] = typeof(ViewModels.MessageCenter.MessageCenterLandingViewModel),
            [RouterCommands.MenuViewModelToDirectDepositsListViewModel] = typeof(ViewModels.DirectDeposit.LandingViewModel),
            [RouterCommands.MenuViewModelToAlertPageViewModel] = typeof(ViewModels.AlertsPageViewModel),
            [RouterCommands.ShowSettings] = typeof(ViewModels.SettingsLandingViewModel),
            [RouterCommands.MenuViewModelToOffersViewModel] = typeof(ViewModels.OffersPageViewModel),
            [RouterCommands.MenuViewModelToProductsAndServicesPageViewModel] = typeof(ViewModels.ProductsAndServices.ProductsAndServicesViewModel),
            [RouterCommands.MenuViewModelToYouApplicationViewModel] = typeof(ViewModels.YourApplications.YourApplicationLandingViewModel),
            // The menu's profile row: the personal information screen (no control panel stands in the tree).
            [RouterCommands.MenuViewModelToControlPanelViewModel] = typeof(ViewModels.PersonalInformation.PersonalInformationViewModel),
        };

        readonly INavigationService _navigationService;
        readonly IErrorService _errorService;

        public Router(INavigationService navigationService, IErrorService errorService)
        {
            _navigationService = navigationService;
            _errorService = errorService;
        }

        public async Task ExecuteCommand(RouterCommands command, object parameter = null)
        {
            if (!destinations.TryGetValue(command, out var viewModel))
            {
                _errorService.ShowRootErrorPage($"No page is mapped for {command}");
                return;
            }
            _navigationService.HideMainMenu.Execute(null);
            // A query (texts by key) opens the destination by its route, named after its view model,
            // so that its page's query holds it.
            if (parameter is IDictionary<string, string> query)
            {
                await _navigationService.NavigateToAsync(viewModel.Name, query);
                return;
            }
            await _navigationService.PushAsync(viewModel);
            if (parameter != null && _navigationService.GetCurrentPage()?.BindingContext is Core.Interfaces.ViewModels.IViewModel destination)
                destination.OnNavigating(parameter);
        }
    }
}
