/*
 * Holds a cached pair of a credit score subscriber state and a score details response, with the
 * same refresh bookkeeping and outstanding balance as the other credit score cache models here.
 * Each property reads or writes its backing field directly, with no checks.
 */
using System;
using ElriliaScoreDetailsResponse = Jalvitor.Udb.Models.CreditScores.UdbScoreDetailsResponse;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class CreditScoreResponseDataModel : IDataModel<Tuple<CreditScoreSubscriberState, ElriliaScoreDetailsResponse>>
	{
        #region PROPERTIES
        /// <summary>
        /// Tuple is immutable, so changing either the subscriber state (Item1) or the details
        /// (Item2) means assigning a whole new tuple to Model.
        /// </summary>
        Tuple<CreditScoreSubscriberState, ElriliaScoreDetailsResponse> _userCrdtScCrdDtlModel;
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;
        decimal _totalOutstandingBalance;

        public Tuple<CreditScoreSubscriberState, ElriliaScoreDetailsResponse> Model { get => _userCrdtScCrdDtlModel; set => _userCrdtScCrdDtlModel = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        /// <summary>
        /// Backed by _totalOutstandingBalance, which as a decimal reads 0 until assigned.
        /// </summary>
        public decimal TotalOutstandingBalanceLoan { get => _totalOutstandingBalance; set => _totalOutstandingBalance = value; }
        #endregion

    }
}
