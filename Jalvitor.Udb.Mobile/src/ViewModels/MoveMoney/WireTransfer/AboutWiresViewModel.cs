/*
 * Backs a screen about wires with no behaviour of its own. The constructor only keeps the injected
 * navigation service, and everything else comes from BaseViewModel.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    public sealed class AboutWiresViewModel : BaseViewModel
    {
        private readonly INavigationService _navigationService;

        public AboutWiresViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }
    }
}
