namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    public sealed partial class ManagedPortfolioMainViewModel
    {
        /// <summary>
        /// Reloads the overview chart for the time range picked, from the past performance read.
        /// </summary>
        private void _invalidateOverviewData()
        {
            if (_pastPerformanceResponse != null)
            {
                LoadOvierviewChartData(_pastPerformanceResponse);
            }
        }

        /// <summary>
        /// The goal's projection as the goal is handed in: the value its account reaches by the goal's date
        /// (its target date, else its retirement date, else a year from today) at its deposits.
        /// </summary>
        private async System.Threading.Tasks.Task LoadProjectionAsync()
        {
            var milestone = _goal?.Milestone;
            var retirement = milestone as Jalvitor.Udb.Models.JalvitorInvest.RetirementGoal;
            var date = retirement?.ProjectedDateOfRetirement ?? milestone?.TargetDate ?? System.DateTime.Today.AddYears(1);
            _goalProjectionData = new Jalvitor.Elrilia.Mobile.Core.Models.ManagedPortfolio.GoalProjectionModel(_goal, (milestone as Jalvitor.Udb.Models.JalvitorInvest.RainyDayFund)?.EmergencyFundMonths ?? 0, date,
                retirement?.RetirementAge ?? 0, retirement?.IncomeNeeded, _resourceManager);
            var account = _goalProjectionData.Account;
            var request = new Jalvitor.Udb.Models.JalvitorInvest.ForecastRequest { AccountId = (int)account.PiId, ClientId = (int)account.ClientPiId, EndDate = _goalProjectionData.Date2, StartDate = System.DateTime.Now, ScheduledDeposits = _goalProjectionData.ScheduledTransfers };
            if (_goalProjectionData.Alpha)
                request.Alpha = account.AccountFeatures.Alpha;
            else
                request.Beta = account.AccountFeatures.Beta;
            var forecast = await _investApiHandler.GetMilestoneForecast(request);
            // The goal's date and the value the forecast reaches by it.
            _goalProjectionData.DateForGoal = _goalProjectionData.Date2;
            _goalProjectionData.TotalValueExpProj = _goalProjectionData.AdaValueExpProj = forecast.PortfolioValueAtTargetDate;
            LoadMilestoneForecastGraphInfo(forecast);
            RaisePropertyChanged(nameof(ValueProjection));
            RaisePropertyChanged(nameof(ProjectionDate));
        }
    }
}
