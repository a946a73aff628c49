using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.AddExternalAccounts
{
    /// <summary>
    /// The offline bank selection the external account screens' back button opens after the
    /// additional-factor step (BaseViewModel.Constants.DepositAccountsSelector 2): no file gives its content.
    /// </summary>
    public sealed class AddDepositAccountPage : FullScreenBaseContentPage
    {
    }
}
