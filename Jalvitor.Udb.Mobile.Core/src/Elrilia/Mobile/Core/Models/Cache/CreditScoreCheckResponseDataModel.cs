/*
 * Holds a cached credit score check response with refresh bookkeeping: the start and end times of
 * the last refresh, its state and status, a wait time and an outstanding loan balance. Each
 * property simply gets or sets its own backing field, with no checks, so values are stored and
 * returned as assigned.
 */
using System;
using ElriliaUserCheckResponse = Jalvitor.Udb.Models.CreditScores.UdbUserCheckResponse;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class CreditScoreCheckResponseDataModel : IDataModel<ElriliaUserCheckResponse>
	{
        #region PROPERTIES
        ElriliaUserCheckResponse _credtScChkRsp;
        /// <summary>
        /// Both times start at DateTime.MinValue and are set independently, so their order is left
        /// to the caller.
        /// </summary>
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;
        decimal _totalOutstandingBalance;

        public ElriliaUserCheckResponse Model { get => _credtScChkRsp; set => _credtScChkRsp = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        public decimal TotalOutstandingBalanceLoan { get => _totalOutstandingBalance; set => _totalOutstandingBalance = value; }
        #endregion

    }
}
