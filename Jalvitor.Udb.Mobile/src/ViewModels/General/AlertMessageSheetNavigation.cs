using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels.General
{
    /// <summary>
    /// Opens the alert sheet for a loan payment that is due.
    /// </summary>
    public sealed class AlertMessageSheetNavigation : IAlertMessageSheetNavigation
    {
        private INavigationService _navigationService;
        public AlertMessageSheetNavigation(INavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public async Task GoToPayDueDialog(LoanPaymentPending_DueResponse arg, string makeAPaymentPreloadEnconded)
        {
            await ((AppShell) AppShell.Current).NavigateToAsync(
                $"{UdbConstants.NavigationRoutes.AlertMessageSheetNavigation}?account={Uri.EscapeDataString(arg.ToJsonObject())}&{PageParameters.MakeAPaymentPreload}={makeAPaymentPreloadEnconded}");
        }

        /// <summary>
        /// The e-bill payment opens the same sheet with only the preload and no loan account.
        /// </summary>
        public Task GoToMakeAPaymentEbill(string makeAPaymentPreloadEnconded) => GoToPayDueDialog(null, makeAPaymentPreloadEnconded);

        /// <summary>
        /// The loan payment opens the same sheet with the loan account and no preload.
        /// </summary>
        public Task GoToMakeAPaymentLoans(LoanPaymentPending_DueResponse arg) => GoToPayDueDialog(arg, null);

        /// <summary>
        /// Tells the screens that list the loans to reload them once the sheet has rebuilt its rows.
        /// </summary>
        public void ReloadLoansListItem() => MessagingCenter.Send(this, nameof(ReloadLoansListItem));

        /// <summary>
        /// A past-due or upcoming loan row of the alert sheet opens that loan's payment.
        /// </summary>
        public Task OnClickItemPending(LoanPaymentPending_DueResponse arg) => GoToMakeAPaymentLoans(arg);

        public Task OnClickItemUpcoming(LoanPaymentPending_DueResponse arg) => GoToMakeAPaymentLoans(arg);
    }
}
