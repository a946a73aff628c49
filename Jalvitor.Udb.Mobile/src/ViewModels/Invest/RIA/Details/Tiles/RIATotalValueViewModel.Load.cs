using System;
using System.Linq;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    public sealed partial class RIATotalValueViewModel
    {
        /// <summary>
        /// Reads the account's balances from the balance service, then shows its total value, the
        /// time ranges offered (the first chosen) and the chart of the first range's values; with
        /// no account nothing is read, and a failure is recorded.
        /// </summary>
        private async Task LoadTotalValueAsync()
        {
            if (_account is null)
                return;

            try
            {
                IsUpdating = true;
                var balances = await _balanceServiceApiHandler.GetBalancesAsync(_account.AccountNumber);
                if (balances is null)
                    return;

                await Xamarin.Forms.Device.InvokeOnMainThreadAsync(() =>
                {
                    LoadTotalValue(balances);
                    _context.DefaultItems = balances.Interval?.Values.FirstOrDefault()?.List ?? _context.DefaultItems;
                    CreateTimeFilterOptions();
                    LoadChartData();
                });
            }
            catch (Exception ex) when (ex is TaskCanceledException || ex is OperationCanceledException)
            {
                /* A load that is cancelled leaves the tile as it is */
            }
            catch (Exception ex)
            {
                UnhandledException(ex);
            }
            finally
            {
                IsUpdating = false;
            }
        }
    }
}
