/*
 * Backs a screen about wire transfer fees. The constructor only stores the navigation, dialog,
 * resource and Xamarin Essentials services, and the view model has no behaviour of its own beyond
 * BaseViewModel.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Rg.Plugins.Popup.Services;
namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    public sealed class AboutWireTransferFeeViewModel : BaseViewModel
    {
        #region Private Fields
        private readonly INavigationService _navigationService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly IXamarinEssentialsService _xamarinEssentialsService;
        #endregion

        #region Commands
        /// <summary>
        /// Both tap commands can be assigned from outside, but only this class can read them. The
        /// constructor leaves both unassigned, so they stay null until something sets them.
        /// </summary>
        public ICommand TapDepositAccountCommand { set; private get; }

        public ICommand TapBusinessAccountCommand { set; private get; }
        #endregion

        #region Constructor
        public AboutWireTransferFeeViewModel(INavigationService navigationService,
                                             IDialogService dialogService,
                                             IResourceManager resourceManager,
          IXamarinEssentialsService xamarinEssentialsService)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            _xamarinEssentialsService = xamarinEssentialsService;
        }
        #endregion           
    }
}
