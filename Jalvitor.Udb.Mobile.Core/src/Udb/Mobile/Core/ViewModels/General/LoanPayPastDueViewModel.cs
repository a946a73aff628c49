/*
 * Backs a view whose one action calls a fixed number from Constants. InitializeCommands binds
 * DialPhoneNumberCommand, and running it dials that number and then closes the view through
 * Current with true.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.General
{
    public sealed class LoanPayPastDueViewModel : BaseViewModel
    {
        INavigationService _navigationService;
        IResourceManager _resourceManager;
        IPhoneDialer _phoneDialer;

        ICommand _dialPhoneNumberCommand;

        /// <summary>
        /// Only the navigation, resource and dialer services are kept in fields; the first argument
        /// is taken but not stored.
        /// </summary>
        public LoanPayPastDueViewModel(
            INightlyMaintenanceService nightlyMaintenanceService,
            INavigationService navigationService,
            IResourceManager resourceManager,
            IPhoneDialer phoneDialer)
        {
            _navigationService = navigationService;
            _resourceManager = resourceManager;
            _phoneDialer = phoneDialer;
        }

        public override void InitializeCommands()
        {
            DialPhoneNumberCommand = new Command(DialPhoneNumber);
        }

        public ICommand DialPhoneNumberCommand
        {
            get => _dialPhoneNumberCommand;
            set => SetProperty(ref _dialPhoneNumberCommand, value);
        }

        private void DialPhoneNumber()
        {
            // The number is dialled first and Close(true) runs after it, the same order as the
            // call overlay.
            _phoneDialer.DialPhone(Constants.CalltheJalvitorMemberSolutionsCenterPhonenumber);
            Current.Close(true);
        }
    }
}
