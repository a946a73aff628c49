using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.JalvitorInvest.Enums;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest
{
    /// <summary>
    /// The portfolio's start (its holdings and open orders read as the page appears, then the rest of
    /// its build), a holding's stock page, the account's settings and its funding, and the time
    /// ranges of the balance chart.
    /// </summary>
    public sealed partial class PortfolioViewModel
    {
        /// <summary>The marketing content's widgets, by key.</summary>
        public Dictionary<string, WidgetModel> GridModels { get; set; }

        /// <summary>
        /// The holdings of the account and its open orders, then the rest of the portfolio (the
        /// scheduled transfers, the activity, the statements), as the page appears.
        /// </summary>
        public override async void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                this.CreateTimeFilterOptions();
                this._portfolioPositionModelList = null;
                this._selfDirectedTradingDetails ??= this._applicationProperties.GetSelfDirectedTradingDetails(this._accountId);
                await this.GetPortfolioPositions();
                await this.ExecuteBuildPortfolioAsyncCommand();
                await this.GetOrders();
            }
            catch (Exception ex)
            {
                this._dialogService.OnUnexpectedError(ex);
            }
        }

        /// <summary>
        /// The holding's stock page, on the stock in the account, the holding its position: its
        /// shares, value, day change (the row's, and the quote's percentage) and cost.
        /// </summary>
        private Task ExecuteGoToInvestmentItemDetailsFromQuote(PortfolioPositionModel positionModel)
        {
            this.IsLoadingShimmer = false;
            positionModel.Symbol ??= positionModel.Equity?.Symbol;
            positionModel.SharesOwned = positionModel.ShareOrContractCount;
            positionModel.CurrentMarketValue = positionModel.MarketValue;
            positionModel.Change = positionModel.DayChange;
            positionModel.PercentageChange = positionModel.Equity?.DayChangePercent ?? 0;
            positionModel.TotalCost = positionModel.AverageCost * positionModel.ShareOrContractCount;
            var account = this._invesmentAccount;
            account.Position = positionModel;
            return this._navigationService.NavigateToAsync<IndividualStockViewModel>(new Dictionary<string, object>
            {
                [NavigationKeys.Equity] = positionModel.Symbol,
                [NavigationKeys.AccountModel] = JsonConvert.SerializeObject(account)
            });
        }

        /// <summary>The account's settings screen.</summary>
        private Task ExecuteAccountSettingsAsyncCommand()
            => this._navigationService.NavigateToAsync<InvestAccountSettingsViewModel>(new Dictionary<string, object> { ["InvestmentAccount"] = this._invesmentAccount });

        /// <summary>Adds funds: the transfer form, to move money into the account.</summary>
        private Task ExecuteBuyingAddFundsAsyncCommand()
            => this._navigationService.NavigateToAsync<MoveMoney.NewTransferViewModel>();

        /// <summary>The length of the time range, for the balance history asked for.</summary>
        private static Date getDate(TimeRangeFilters timeFilter)
        {
            var length = DateTime.Now - DateTime.Now.SubtractTimeRange(timeFilter);
            if (length.Days > 365 * 50)
                length = TimeSpan.FromDays(365 * 50);
            return new Date { Days = length.Days, Hours = length.Hours, Minutes = length.Minutes, Seconds = length.Seconds };
        }

        /// <summary>The first day of the time range.</summary>
        private static DateTime getOpenDate(TimeRangeFilters timeFilter) => DateTime.UtcNow.SubtractTimeRange(timeFilter);

        /// <summary>An event the documents call reported: the error is kept, and the action runs with it.</summary>
        private Task AlertEventProccessor(Exception documentEvent, Action<Exception> action)
        {
            this._errorService.TrackError(documentEvent, true, documentEvent.Message);
            action(documentEvent);
            return Task.CompletedTask;
        }
    }
}
