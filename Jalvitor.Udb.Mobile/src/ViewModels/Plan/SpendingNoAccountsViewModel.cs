/*
 * Holds one bindable command that, after InitializeCommands, takes the user to the
 * existing-account page composite on the UDBOnline1 channel through the injected navigation
 * service.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using static Jalvitor.Udb.Mobile.AppEnums;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan
{
    public sealed class SpendingNoAccountsViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private ICommand _linkAccountCommand;
		public ICommand LinkAccountCommand
		{
			get => _linkAccountCommand;
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_linkAccountCommand = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpendingNoAccountsViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override void InitializeCommands()
        {
            // LinkAccountCommand is null before this override runs. Because Command treats the
            // async lambda as async void, Execute does not wait for the navigation.
            LinkAccountCommand = new Command(async () => await _navigationService.NavigateToExistingAccountPageComposite(NavigationChannel.UDBOnline1));
        }
    }
}
