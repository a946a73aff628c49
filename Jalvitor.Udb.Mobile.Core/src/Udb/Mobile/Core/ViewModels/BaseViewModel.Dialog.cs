using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.DependencyInjection;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public partial class BaseViewModel
    {
        /// <summary>
        /// The result the page that opened this one waits for (handed in by OnPageResult), when
        /// it waits for a text.
        /// </summary>
        protected TaskCompletionSource<string> PageResult => _tcs as TaskCompletionSource<string>;

        /// <summary>The colours of the screen's navigation bar: its background, title and icons.</summary>
        public Color HexColor { get; set; }
        public Color TextColor { get; set; }
        public Color SecondaryIconColor { get; set; }
        public Color MainIconColor { get; set; }

        /// <summary>
        /// Contacts the bank: with a call, the device's dialer opens on the support number.
        /// </summary>
        protected Task OnContactCommand(bool isPhoneCall)
            => isPhoneCall ? ViewModelLocator.Resolve<IPhoneDialerService>().OpenPhoneDialerAsync(Constants.SupportPhoneNumber) : Task.CompletedTask;

        /// <summary>Closes the modal page on show.</summary>
        protected Task PopModalAsync(bool animated) => NavigationService.PopModalAsync(animated);
    }
}
