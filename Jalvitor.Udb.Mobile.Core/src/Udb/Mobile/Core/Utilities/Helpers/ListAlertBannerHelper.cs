/*
 * Reads and replaces the alert banners held by the view model of the page now on screen, reached
 * through the navigation service's current page and its BindingContext. GetAlertBanners copies
 * that view model's AlertBannerListItems into a new list. It gives an empty list when there is no
 * page, the context is not a BaseViewModel, or the collection is null. DisplayAlerts writes a new
 * collection back to the same kind of view model and sets the list's visibility from the count.
 * Each call looks up the current page again, so a page change between calls reaches a different
 * view model.
 */
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Holds the services a banner action can use: browser, in-app navigation, phone dialer,
    /// preferences, dialogs and the Interaction Studio API.
    /// </summary>
    public sealed class ListAlertBannerHelper : BaseHelper, IListAlertBannerHelper
    {
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly INavigationService _navigationService;
        private readonly IPhoneDialerService _phoneDialerService;
        private readonly IPreferencesService _preferencesService;
        private readonly IDialogService _dialogService;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        /// <summary>
        /// errorService goes to BaseHelper; the other seven services are kept in the fields above.
        /// </summary>
        public ListAlertBannerHelper(IErrorService errorService, IInteractionStudioApiHandler interactionStudioApiHandler, IBrowserURLHelper browserURLHelper, INavigationService navigationService, IPhoneDialerService phoneDialerService, IPreferencesService preferencesService, IDialogService dialogService, IJalvitorInteractionHelper jalvitorInteractionHelper)
            : base(errorService)
        {
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _browserURLHelper = browserURLHelper;
            _navigationService = navigationService;
            _phoneDialerService = phoneDialerService;
            _preferencesService = preferencesService;
            _dialogService = dialogService;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
        }

        /// <summary>
        /// The page to open is passed as a string.
        /// </summary>
        private void NavigateInApp(string pageToNavigate) { }

        /// <summary>
        /// The member's banners: those the page on screen lists (none are served by the back end).
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Models.Observable.AlertBannerListItem>> GetAlertBanners()
            => System.Threading.Tasks.Task.FromResult(((_navigationService.GetCurrentPage()?.BindingContext as ViewModels.BaseViewModel)?.AlertBannerListItems ?? new System.Collections.ObjectModel.ObservableCollection<Models.Observable.AlertBannerListItem>()).ToList());

        public void DisplayAlerts(System.Collections.Generic.List<Models.Observable.AlertBannerListItem> alertBanners)
        {
            // With no current page, or a context that is not a BaseViewModel, the banners are
            // dropped without any error.
            if (_navigationService.GetCurrentPage()?.BindingContext is ViewModels.BaseViewModel viewModel)
            {
                // The ObservableCollection constructor copies the items, so later changes to
                // alertBanners do not reach the page; alertBanners must not be null or this throws
                // ArgumentNullException.
                viewModel.AlertBannerListItems = new System.Collections.ObjectModel.ObservableCollection<Models.Observable.AlertBannerListItem>(alertBanners);
                // Two banners set this to true; an empty list sets it to false and hides the list.
                viewModel.IsVisibleAlertBannersList = alertBanners.Count > 0;
            }
        }
    }
}
