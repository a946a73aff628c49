using System.Threading.Tasks;
using Jalvitor.FinancialPortal.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models.General;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed partial class ForgotPasswordViewModel
    {
        Color _loginButtonColor;

        /// <summary>
        /// The submit button's colour: the primary one when it is enabled.
        /// </summary>
        public Color LoginButtonColor { get => _loginButtonColor; set => _loginButtonColor = value; }

        /// <summary>
        /// The username entry's state (focused, error or plain).
        /// </summary>
        readonly EntryState bindingUsername = new EntryState();

        sealed class EntryState
        {
            public EntriesMasksEnum FilterState { get; set; }
        }

        /// <summary>
        /// The navigation of the page on show, on which the dialogs open.
        /// </summary>
        INavigation Navigation => Application.Current.MainPage.Navigation;

        void CallNumber() => _ = _phoneDialerService.OpenPhoneDialerAsync(Constants.SupportPhoneNumber);

        /// <summary>
        /// The flow's first step: the back end opens a reset for the username; a username it does not
        /// know gets the invalid-username dialog.
        /// </summary>
        async Task GetProfile()
        {
            await _loadingService.StartLoading();
            var (IsSuccess, _) = await _securityService.GetProfile(_UsernameText.Replace(" ", ""));
            await _loadingService.StopLoading();
            if (!IsSuccess)
                FakeUsernameCommand.Execute(null);
        }
    }
}
