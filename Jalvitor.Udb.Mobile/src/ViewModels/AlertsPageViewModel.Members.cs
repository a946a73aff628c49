using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Models.Alerts;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The alerts list's loads: the first one (filters built, then the last 30 days' history and the
    /// alerts set up), a request's history, and the pending filters applied.
    /// </summary>
    public sealed partial class AlertsPageViewModel
    {
        /// <summary>
        /// The period the time period filter chose: the list's period of that name is the one selected.
        /// </summary>
        public AlertsTimePeriodKeyEnum CurrentAlertsTimePeriodType
        {
            set
            {
                var name = AlertsTimePeriodModel.GetTimePeriodModel(value).Name;
                AlertsPageViewModel.Filters?.TimePeriods?.ForEach(t => t.IsSelected = t.Name == name);
            }
        }

        /// <summary>
        /// The kinds the types filter ticked: every account of the filter asks for them, as the filter page sets them.
        /// </summary>
        public List<string> AlertTypes
        {
            set => AlertsPageViewModel.Filters?.Accounts?.SelectMany(w => w.Accounts).ToList().ForEach(account => account.SelectedTransactionTypes = value.ToList());
        }

        private async Task LoadAsync()
        {
            if (AlertsPageViewModel.Filters == null)
                await BuildFilterModel();
            GetManageAlerts(true);
            var period = AlertsPageViewModel.Filters?.TimePeriods?.FirstOrDefault(w => w.IsSelected);
            GetDataFromApi(new AlertHistoryRequest { StartDate = period?.StartDate.Date, EndDate = period?.EndDate.Date });
        }

        /// <summary>
        /// Shows the history the request asks for; each row opens through RowTappedCommand, and the
        /// filter offers each kind of alert the history has held.
        /// </summary>
        private void GetDataFromApi(AlertHistoryRequest request)
        {
            ExecuteWithoutLoadingIndicator(async () =>
            {
                var alerts = await _alertsApiHandler.GetAlertHistory(request);
                foreach (var alert in alerts)
                    alert.RowTappedCommand = _rowTappedCommand;
                if (AlertsPageViewModel.Filters != null)
                    AlertsPageViewModel.Filters.AlertsTypes = (AlertsPageViewModel.Filters.AlertsTypes ?? new List<string>())
                        .Union(alerts.Select(a => a.AlertType).Where(t => t != null)).ToList();
                IsFiltersUpdated = request.UdbAlertTypes?.Count > 0 || request.ManualTransactionHistory;
                ShowAlertsData(alerts);
                SetPropertyChanged(nameof(AlertItems));
            });
        }

        /// <summary>
        /// Asks again for the history the filters choose, and gives the filter button back its page.
        /// </summary>
        private void ApplyFilters()
        {
            OpenFiltersCommand = new Command(GoToFilterPage);
            var account = AlertsPageViewModel.Filters?.Accounts?.SelectMany(w => w.Accounts).FirstOrDefault();
            if (account != null)
                MessagingCenter.Send(account, MessageKeys.AlertsAccountUpdated);
        }
    }
}
