/*
 * Offers two commands that both send the user back through the navigation service, with IsBusy set
 * around the navigation. InitializeCommands must run before binding, because both command
 * properties return null until then.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.Details
{
    public sealed class GetStartedViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private bool _isBusy;
        private ICommand _linkAccountCommand;
        private ICommand _closeCommand;

        public ICommand LinkAccountCommand
        {
            get => _linkAccountCommand;
            set => _linkAccountCommand = value;
        }

        public ICommand CloseCommand
        {
            get => _closeCommand;
            set => _closeCommand = value;
        }

        public bool IsBusy
        {
            get => _isBusy;
            set => _isBusy = value;
        }

        public GetStartedViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override sealed void InitializeCommands()
        {
            // The link and close actions are identical: IsBusy is true only while SendBackAsync
            // runs, and if that call throws, the reset is skipped and IsBusy stays true.
            _linkAccountCommand = new Command(async () =>
            {
                IsBusy = true;
                // ConfigureAwait(false) lets the IsBusy reset that follows run on a thread-pool
                // thread instead of the caller's context.
                await _navigationService.SendBackAsync().ConfigureAwait(false);
                IsBusy = false;
            });

            _closeCommand = new Command(async () =>
            {
                IsBusy = true;
                await _navigationService.SendBackAsync().ConfigureAwait(false);
                IsBusy = false;
            });
        }
    }
}
