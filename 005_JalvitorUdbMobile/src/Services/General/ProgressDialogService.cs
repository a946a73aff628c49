using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.General.DataServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.Models.General.ProgressDialog;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Rg.Plugins.Popup.Contracts;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class ProgressDialogService : IProgressDialogService
    {
        /// <summary>
        /// Popup navigation and page navigation are both kept for the partial-class methods that
        /// show the progress dialog.
        /// </summary>
        readonly IPopupNavigation _popupNavigation;
        readonly INavigationService _navigationService;

        public ProgressDialogService(INavigationService navigationService, IPopupNavigation popupNavigation)
        {
            _popupNavigation = popupNavigation;
            _navigationService = navigationService;
        }

        /// <summary>
        /// Routes are set up before view-model mappings are registered, in the same order as the
        /// other dialog services.
        /// </summary>
        public void Init()
        {
            InitNavigations();
            InitRegisterViewModelMappings();
        }
    }
}
