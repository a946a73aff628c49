/*
 * Prepares selector dialogs by running route setup and then view-model registrations with the
 * navigation service. It closes the top popup when a dialog hands back an action result.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Views.Pages.General;
using Rg.Plugins.Popup.Contracts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Services.General
{
    public sealed partial class SelectorDialogService : ISelectorDialogService
    {
        readonly IPopupNavigation _popupNavigation;
        readonly INavigationService _navigationService;

        public SelectorDialogService(INavigationService navigationService, IPopupNavigation popupNavigation)
        {
            _popupNavigation = popupNavigation;
            _navigationService = navigationService;
        }

        public void Init()
        {
            InitNavigations();
            InitRegisterViewModelMappings();
        }

        /// <summary>
        /// The dialog shown on top closes once an action is chosen.
        /// </summary>
        public async System.Threading.Tasks.Task ReturnDialogActionResult(Jalvitor.Udb.Mobile.Core.Models.DTOs.DialogModalPopupResult result)
        {
            // Closes whichever popup is on top, which need not be the selector dialog; when no
            // popup is open, nothing is popped.
            if (_popupNavigation.PopupStack.Count > 0)
                await _popupNavigation.PopAsync();
        }
    }
}
