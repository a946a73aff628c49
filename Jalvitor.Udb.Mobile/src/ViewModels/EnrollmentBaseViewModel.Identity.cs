using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>
        /// A failed send or step of the identity check: the loading and progress close, and the
        /// message shows in an alert.
        /// </summary>
        protected async Task ErrorPopupHandler(string message)
        {
            _loadingService.IsLoading = false;
            _progressDialogService.Hide();
            await _dialogService.DisplayAlertAsync(message);
        }

        /// <summary>Opens the enrollment's sub-page of the route given.</summary>
        protected void NavigationMap(string subPage) => _ = _navigationService.Push(subPage, new Dictionary<string, object>());
    }
}
