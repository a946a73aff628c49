using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Modules.Administrative.ViewModels;
using Jalvitor.Udb.Mobile.Core.Modules.Administrative.ViewModels.Retail;
using Jalvitor.Udb.Mobile.Core.Modules.BillPay.Models.Response;
using Jalvitor.Udb.Mobile.Utilities;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Enumeration.General;
using Jalvitor.Udb.Mobile.Core.Modules.CardControls.Entities.Query.Parameters;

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
                $"{UdbConstants.NavigationRoutes.AlertMessageSheetNavigation}?account = {arg}&{PageParameters.MakeAPaymentPreload} = {makeAPaymentPreloadEnconded}");
        }
    }
}
