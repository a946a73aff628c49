using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// An agreement shown over a screen before its request is sent: the document's title, message and
    /// link, and the accept button (its text given) that runs the request; the link opens the document,
    /// close leaves the agreement unaccepted.
    /// </summary>
    public sealed class AgreementViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;
        private DisputeFile _disputeFile;
        private Func<Task> _onAccept;
        private string _acceptText;

        public DisputeFile DisputeFile { get => _disputeFile; set => NotifyPropertyChanged(ref _disputeFile, value); }
        public string AcceptText { get => _acceptText; set => NotifyPropertyChanged(ref _acceptText, value); }
        /// <summary>Whether the accept button sends a request of the user's (the dispute's form).</summary>
        public bool IsRequest { get; private set; }
        public ICommand AcceptCommand { get; private set; }
        public ICommand OpenLinkCommand { get; private set; }
        public ICommand CloseCommand { get; private set; }

        public AgreementViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public void Prepare(DisputeFile disputeFile, Func<Task> onAccept, string acceptText, bool isRequest = false)
        {
            DisputeFile = disputeFile;
            _onAccept = onAccept;
            AcceptText = acceptText;
            IsRequest = isRequest;
        }

        public sealed override void InitializeCommands()
        {
            AcceptCommand = _commandManager.CreateCommand(() => _onAccept?.Invoke() ?? Task.CompletedTask);
            OpenLinkCommand = _commandManager.CreateCommand(() => Xamarin.Essentials.Browser.OpenAsync(DisputeFile?.HyperLink?.Url));
            CloseCommand = _commandManager.CreateCommand(() => _navigationService.PopModalAsync());
        }
    }
}
