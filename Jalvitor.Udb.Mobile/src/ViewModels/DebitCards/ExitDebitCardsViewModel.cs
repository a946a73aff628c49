using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels.DebitCards
{
    /// <summary>
    /// The debit card screens' exit dialog, made and prepared by the screen that leaves: its message and
    /// its confirm button's text, with the screen's values (the card). Confirming closes the dialog and
    /// leaves the screen beneath it; closing only closes the dialog.
    /// </summary>
    public sealed class ExitDebitCardsViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private string _message;
        private string _confirmText;

        public IDictionary<string, object> Parameters { get; private set; }
        public string Message { get => _message; set => NotifyPropertyChanged(ref _message, value); }
        public string ConfirmText { get => _confirmText; set => NotifyPropertyChanged(ref _confirmText, value); }
        public ICommand ConfirmCommand { get; private set; }
        public ICommand CloseCommand { get; private set; }

        public ExitDebitCardsViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public void Prepare(IDictionary<string, object> parameters, string message, string confirmText)
        {
            Parameters = parameters;
            Message = message;
            ConfirmText = confirmText;
        }

        public sealed override void InitializeCommands()
        {
            ConfirmCommand = _commandManager.CreateCommand(async () =>
            {
                await _navigationService.PopModalAsync();
                await _navigationService.GoBackAsync();
            });
            CloseCommand = _commandManager.CreateCommand(() => _navigationService.PopModalAsync());
        }
    }
}
