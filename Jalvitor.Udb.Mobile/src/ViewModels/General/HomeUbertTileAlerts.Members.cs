using Jalvitor.Udb.Mobile.ViewModels.Recipients;
using Jalvitor.Udb.Mobile.ViewModels.YourApplications;

namespace Jalvitor.Udb.Mobile.ViewModels.General;

/// <summary>
/// The home alert tiles' handlers, which the first commit wires in InitializeCommands and leaves
/// out. Each command is parameterless and the tiles hand on no item, so a tile opens the screen
/// its name says lists what it alerts about: the loans (the Borrow tab's screen, where a loan's
/// payment starts), the payees (where e-bills are paid) and the user's applications.
/// </summary>
public sealed partial class HomeUbertTileAlerts
{
    private async void LoanSinglePaymentPastDueCommandExecute() => await _navigationService.NavigateToAsync<BorrowViewModel>();

    private async void LoanManyPaymentPastDueCommandExecute() => await _navigationService.NavigateToAsync<BorrowViewModel>();

    private async void LoanSinglePaymentPendingCommandExecute() => await _navigationService.NavigateToAsync<BorrowViewModel>();

    private async void LoanManyPaymentPendingCommandExecute() => await _navigationService.NavigateToAsync<BorrowViewModel>();

    private async void EbillSinglePaymentPendingCommandExecute() => await _navigationService.NavigateToAsync<RecipientsViewModel>();

    private async void EbillManyPaymentPendingCommandExecute() => await _navigationService.NavigateToAsync<RecipientsViewModel>();

    private async void ApplicationInProgressCommandExecute() => await _navigationService.NavigateToAsync<YourApplicationLandingViewModel>();

    private async void MultipleApplicationInProgressCommandExecute() => await _navigationService.NavigateToAsync<YourApplicationLandingViewModel>();

    private async void YourApplicationLandingPageCommandExecute() => await _navigationService.NavigateToAsync<YourApplicationLandingViewModel>();
}
