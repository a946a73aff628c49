using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The search's own members the first commit calls and holds nowhere: the account details it
    /// reads the mutual-fund choice from, and its error and back steps.
    /// </summary>
    public sealed partial class SearchStocksViewModel
    {
        private UdbAccountDetails AccountDto => _udbAccountDetails;

        /// <summary>Closes the popups open over the search (its error popup).</summary>
        private async Task CloseErrorPopup()
        {
            if (_popupNavigation.PopupStack.Count > 0)
                await _popupNavigation.PopAllAsync();
        }

        /// <summary>Leaves the search for the screen it was opened from (the portfolio).</summary>
        private Task CloseErrorScreenAndRedirectToPortfolio() => _navigationService.GoBackAsync();

        /// <summary>Shows the errors a clearing call reported.</summary>
        private Task OnResponseFailed(List<string> errors) => _errorService.ShowAsync(errors, string.Join("\n", errors ?? Enumerable.Empty<string>()));

        private Task OnGoBackCommandExecutedAsync() => _navigationService.GoBackAsync();
    }
}
