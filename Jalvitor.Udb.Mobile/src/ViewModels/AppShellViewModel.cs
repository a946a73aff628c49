/*
 * Shell-level view model that starts the bottom navigation badge service when it is initialized.
 * It exposes one command that navigates to whichever view model type is passed as the command
 * parameter. The navigation itself goes through the injected navigation service.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Extensions;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class AppShellViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;

        public ICommand NavigateCommand { get; private set; }
        public IBottomNavigationBadgeNotificationService BottomNavigationBadgeNotificationService { get; }

        public AppShellViewModel( INavigationService navigationService, IBottomNavigationBadgeNotificationService bottomNavigationBadgeNotificationService)
        {
            _navigationService = navigationService;
            BottomNavigationBadgeNotificationService = bottomNavigationBadgeNotificationService;
        }

        /// <summary>
        /// The tabs' badge items (their labels and keys) are made as the shell gets its view model.
        /// </summary>
        public override void Initialize()
        {
            BottomNavigationBadgeNotificationService.Init();
        }

        public override void InitializeCommands()
        {
            // Command<Type> hands the bound command parameter, a view model Type, to
            // NavigateAsync.
            NavigateCommand = new Xamarin.Forms.Command<Type>(NavigateAsync);
        }

        private void NavigateAsync(Type viewModel)
        {
            // The task is discarded, so the command returns without waiting for navigation to
            // finish.
            _ = _navigationService.NavigateAsync(viewModel);
        }
    }
}
