namespace Jalvitor.Udb.Mobile.ViewModels.MicroDeposit
{
    public sealed partial class VerifyExternalAccountViewModel
    {
        /// <summary>
        /// The header's close icon: leaves the verification.
        /// </summary>
        private async void RightIconXCommandAction() => await _navigationService.GoBackAsync();
    }
}
