/*
 * Backs the voice ID success screen, where the user accepts the recording or records again. Accept
 * and close both return to the root modal page with RESULT_ACTION set to VOICE_ID_SESSION_UPDATE,
 * so the page there receives a result. Re-record shows an info toast and opens the welcome page
 * marked as coming from the re-record option.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class VoiceIDSuccessViewModel : BaseViewModel
    {

        ICommand _acceptCommand;
        ICommand _reRecordCommand;

        readonly INavigationService _navigationService;
        readonly IToastService _toastService;
        public ICommand AcceptCommand
        { get => _acceptCommand; set => _acceptCommand = value; }

        public ICommand ReRecordCommand
        { get => _reRecordCommand; set => _reRecordCommand = value; }

        ICommand _closeButton;
        public ICommand CloseButton { get => _closeButton; set => _closeButton = value; }

        public VoiceIDSuccessViewModel(INavigationService navigationService, IToastService toastService)
        {
            _navigationService = navigationService;
            _toastService = toastService;
        }
        public sealed override void InitializeCommands()
        {
            AcceptCommand = new Command(async () => { await Dismiss(); });
            ReRecordCommand = new Command(async () => { await ReRecord(); });
            this.CloseButton = new Command(async () => { await Dismiss(); });
        }

        /// <summary>
        /// The RESULT_ACTION parameter is what sets this return apart from a plain one; the accept
        /// and close commands share it.
        /// </summary>
        async Task Dismiss()
        {
            var queryParameters = new Dictionary<string, object>
                {
                    { NavigationParameterKeys.RESULT_ACTION, SessionConstants.VOICE_ID_SESSION_UPDATE },
                };

            await _navigationService.GoBackToRootModalWithParameters(
                queryParameters);
        }
        /// <summary>
        /// The toast is shown before navigation starts; VOICE_ID_FROM carries the re-record option
        /// to the welcome page, which is opened with SetModalPage.
        /// </summary>
        async Task ReRecord()
        {
            var queryParams = new Dictionary<string, object>()
            {
                { NavigationParameterKeys.VOICE_ID_FROM, SessionConstants.VOICE_ID_RE_RECORD_OPTION }
            };


            _toastService.ShowToast(Core.Enums.ToastMessageType.IsInfo, ToastMessageKey.ToastContentDetailReRecord);

            await _navigationService.SetModalPage(PageNavigationKeys.VoiceIDWelcomePage, queryParams);
        }
    }
}
