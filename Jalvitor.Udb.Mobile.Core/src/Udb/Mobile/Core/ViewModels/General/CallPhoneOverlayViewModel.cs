/*
 * Backs an overlay that offers to call one fixed number. OnInitialize fills the number and the two
 * button texts from Constants and the resource lookups. InitializeCommands binds the dial command
 * to DialPhoneNumber. The overlay closes through Current with a bool: true after dialling, or
 * whatever ClosePopUp is given.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.General
{
    public sealed class CallPhoneOverlayViewModel : BaseViewModel
    {
        IPhoneDialer _phoneDialer;

        string _TextCallButton;
        string _TextCancelButton;
        string _NumberToCall;

        ICommand _DialPhoneNumberCommand;

        public CallPhoneOverlayViewModel(IPhoneDialer phoneDialer)
        {
            _phoneDialer = phoneDialer;
        }

        /// <summary>
        /// The args are not read. Each value goes through SetProperty, so bound views are told of
        /// the change.
        /// </summary>
        public override void OnInitialize(params object[] args)
        {
            NumberToCall = Constants.CalltheJalvitorMemberSolutionsCenterPhonenumber;
            TextCallButton = ResourceManager.GetResource(Constants.CallPhoneOverlay_Call_Button);
            TextCancelButton = ResourceManager.GetResource(Constants.CallPhoneOverlay_Cancel_Button);
        }

        public override void InitializeCommands()
        {
            // Command wraps the synchronous DialPhoneNumber, so the property stays null until
            // InitializeCommands has run.
            DialPhoneNumberCommand = new Command(DialPhoneNumber);
        }

        public string TextCallButton
        {
            get => _TextCallButton;
            set => SetProperty(ref _TextCallButton, value);
        }

        public string TextCancelButton
        {
            set => SetProperty(ref _TextCancelButton, value);
        }

        public string NumberToCall
        {
            get => _NumberToCall;
            set => SetProperty(ref _NumberToCall, value);
        }

        public ICommand DialPhoneNumberCommand
        {
            get => _DialPhoneNumberCommand;
            set => SetProperty(ref _DialPhoneNumberCommand, value);
        }

        /// <summary>
        /// Dial first, then close, so the overlay stays open while the dial request is issued.
        /// </summary>
        /// <summary>
        /// Closes the overlay with the result (false: closed without calling).
        /// </summary>
        public System.Threading.Tasks.Task ClosePopUp(bool result)
        {
            // Close runs synchronously and the returned task is already complete, so awaiting
            // ClosePopUp adds no delay.
            Current.Close(result);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        private void DialPhoneNumber()
        {
            // The dial request goes out before Close(true), so the overlay is still open while it
            // is issued. The true result lets a caller tell this path from a close with false.
            _phoneDialer.DialPhone(Constants.CalltheJalvitorMemberSolutionsCenterPhonenumber);
            Current.Close(true);
        }
    }
}
