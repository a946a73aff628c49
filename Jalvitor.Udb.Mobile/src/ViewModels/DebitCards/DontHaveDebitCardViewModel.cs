/*
 * Backs a modal popup that shows a message explaining why a card request can't go on. Prepare sets
 * the message before the popup is shown, and closing pops the modal.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>A popup telling why a card's request goes no further (its message); close leaves it.</summary>
    public sealed class DontHaveDebitCardViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private string _message;

        public string Message { get => _message; set => NotifyPropertyChanged(ref _message, value); }
        public ICommand CloseCommand { get; private set; }

        public DontHaveDebitCardViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// Setting the message through the property raises a change notification, so a popup
        /// already on screen shows the new text.
        /// </summary>
        public void Prepare(string message) => Message = message;

        public sealed override void InitializeCommands()
        {
            // This pops only the modal, so the screen beneath the popup stays where it was.
            CloseCommand = _commandManager.CreateCommand(() => _navigationService.PopModalAsync());
        }
    }
}
