/*
 * A view model whose InitializeCommands builds two navigation commands. One pushes
 * MicroDepositAddAccountViewModel onto the navigation stack, and the other pops back to the root
 * of the stack. Both commands use the navigation service taken in the constructor, and they stay
 * null until InitializeCommands has run. The two text properties store their values directly,
 * without SetProperty.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.CommunityToolkit.UI.Views.Options;

namespace Jalvitor.Udb.Mobile.ViewModels.MicroDeposit
{
    public sealed class MicroDepositAddAccountSuccessViewModel : BaseViewModel
    {
        readonly INavigationService _navigationService;
        public ICommand AddMoreAccountsCommand { get; set; }
        public ICommand BackToVerticalCommand { get; set; }

        private string _VerticalValue;
        public string VerticalValue
        {
            get => _VerticalValue;
            set
            {
                _VerticalValue = value;
            }
        }

        private string _BackToVerticalText;
        public string BackToVerticalText
        {
            get => _BackToVerticalText;
            set
            {
                _BackToVerticalText = value;
            }
        }


        public MicroDepositAddAccountSuccessViewModel(
            INavigationService navigationService
            )
        {
            _navigationService = navigationService;
        }

        public override void Initialize()
        {
        }

        /// <summary>
        /// Another account is linked on the linking screen; the vertical the flow began in is the
        /// root of its stack.
        /// </summary>
        public override void InitializeCommands()
        {
            // Each command wraps an async lambda in a Xamarin.Forms Command, so Execute returns
            // without waiting for the awaited navigation to finish.
            AddMoreAccountsCommand = new Command(async () => await _navigationService.NavigateToAsync<MicroDepositAddAccountViewModel>());
            BackToVerticalCommand = new Command(async () => await _navigationService.PopToRootAsync());
        }
    }
}
