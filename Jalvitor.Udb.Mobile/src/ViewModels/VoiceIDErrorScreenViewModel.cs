/*
 * Backs the voice ID error screen, where the submit and close commands both end the flow by
 * returning to the root modal page with no parameters.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Models.Shared;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class VoiceIDErrorScreenViewModel : BaseViewModel
    {

        ICommand _submitCommand;

        readonly INavigationService _navigationService;

        public ICommand SubmitCommand
        { get => _submitCommand; set => _submitCommand = value; }

        ICommand _closeButton;
        public ICommand CloseButton { get => _closeButton; set => _closeButton = value; }

        public VoiceIDErrorScreenViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// Both commands are bound to the same Dismiss, so the two buttons behave identically.
        /// </summary>
        public sealed override void InitializeCommands()
        {
            SubmitCommand = new Command(async () => { await Dismiss(); });
            this.CloseButton = new Command(async () => { await Dismiss(); });
        }

        /// <summary>
        /// Returns to the root modal page and passes no result back, unlike the success screen's
        /// dismiss.
        /// </summary>
        private async Task Dismiss()
        {
            await _navigationService.GoBackToRootModalPage();
        }
    }
}
