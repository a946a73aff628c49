using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using AddressType = Jalvitor.Udb.Mobile.UIControls.Templates.AddressType;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The contact popup the enrollment's error screens push: the bank's number, how it is reached
    /// (a call) and, when handed on, the application's confirmation number; its call button dials
    /// the number, its close button closes the popup.
    /// </summary>
    public sealed class ContactPopupPageViewModel : BaseViewModel
    {
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        private string _phoneNumber;
        private string _confirmationNumber;

        public ContactPopupPageViewModel(IXamarinEssentialsService xamarinEssentialsService)
        {
            _xamarinEssentialsService = xamarinEssentialsService;
        }

        public string PhoneNumber { get => _phoneNumber; set => SetProperty(ref _phoneNumber, value); }
        public string ConfirmationNumber { get => _confirmationNumber; set => SetProperty(ref _confirmationNumber, value); }
        public AddressType AddressType { get; private set; }
        public ICommand CallCommand { get; private set; }
        public ICommand CloseCommand { get; private set; }

        public override void InitializeCommands()
        {
            CallCommand = new Command(async () => await _xamarinEssentialsService.PhoneDialerAsync(PhoneNumber));
            CloseCommand = new Command(async () => await Shell.Current.Navigation.PopModalAsync());
        }

        /// <summary>The number, the way it is reached and the confirmation number, in that order.</summary>
        public override Task InitializeAsync(params object[] parameter)
        {
            PhoneNumber = parameter[0] as string;
            AddressType = (AddressType)parameter[1];
            ConfirmationNumber = parameter.Length > 2 ? parameter[2] as string : null;
            return Task.CompletedTask;
        }
    }
}
