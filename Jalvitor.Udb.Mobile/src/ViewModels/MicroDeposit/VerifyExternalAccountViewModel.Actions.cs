using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.ViewModels.MicroDeposit
{
    public sealed partial class VerifyExternalAccountViewModel
    {
        /// <summary>
        /// The header's close icon: leaves the verification.
        /// </summary>
        private async void RightIconXCommandAction() => await _navigationService.GoBackAsync();

        /// <summary>
        /// The hooks the verification page wires as it loads: its back navigation, a new sign-in,
        /// the page's busy state and the transfer it opens once the account is verified.
        /// </summary>
        public ICommand HandleNavigationCommand { get; set; }
        public ICommand HandleSecureLoginNavigationCommand { get; set; }
        public ICommand HandleEnteringLoadingCommunication { get; set; }
        public ICommand HandleLeavingLoadingCommunication { get; set; }
        public ICommand HandleStartTransfer { get; set; }
    }
}
