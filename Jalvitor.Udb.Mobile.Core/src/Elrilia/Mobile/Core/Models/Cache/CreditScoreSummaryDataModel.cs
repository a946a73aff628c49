/*
 * Holds a cached explore credit summary response with refresh bookkeeping: the last refresh's
 * start and end, its state and status, and a wait time. Unlike the credit score check and tile
 * models, it carries no outstanding balance. Each property reads or writes its backing field
 * directly.
 */
using System;
using ElriliaExploreCreditSummaryResponse = Jalvitor.Udb.Models.CreditScores.UdbExploreCreditSummaryResponse;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class CreditScoreSummaryDataModel : IDataModel<ElriliaExploreCreditSummaryResponse>
	{
        #region PROPERTIES
        ElriliaExploreCreditSummaryResponse _credScSumRsp;
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        /// <summary>
        /// An int that starts at 0 until a caller assigns it.
        /// </summary>
        int _refreshWaitTime;

        public ElriliaExploreCreditSummaryResponse Model { get => _credScSumRsp; set => _credScSumRsp = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        #endregion

    }
}
