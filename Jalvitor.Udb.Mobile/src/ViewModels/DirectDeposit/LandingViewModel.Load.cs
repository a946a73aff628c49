using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.DirectDeposit;

namespace Jalvitor.Udb.Mobile.ViewModels.DirectDeposit
{
    public sealed partial class LandingViewModel
    {
        /// <summary>
        /// Coming back to the landing (a switch set up, at the end of its flow): the switches are
        /// read again.
        /// </summary>
        public override void OnAppearing()
        {
            if (!IsInitializingFromAppearing)
                _ = GetBankAndBorrowAccounts(false, false);
            base.OnAppearing();
        }

        /// <summary>
        /// Loads the customer's direct deposit switches into the lists the screen shows (none when
        /// the call fails), then closes the loading indicator.
        /// </summary>
        private async Task GetBankAndBorrowAccounts(bool forceRefresh, bool includeExternal)
        {
            try
            {
                var summaries = (await _directDepositApiHandler.GetSwitchesSummary())?.ToList() ?? new List<SwitchSummary>();
                SwitchSummaryList = summaries;
                OnPropertyChanged(nameof(SwitchSummaryList));
                DirectDepositModelsList = summaries.Select(summary => new DirectDepositModel { Name = summary.Name, Status = summary.Status, SummaryIndex = summary.Index }).ToList();
                IsVisibleNoDirectDeposits = summaries.Count == 0;
            }
            finally
            {
                _loadingService.CloseLoading();
                IsBusy = false;
            }
        }
    }
}
