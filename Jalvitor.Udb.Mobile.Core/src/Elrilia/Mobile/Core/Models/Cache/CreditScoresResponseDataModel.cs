/*
 * Holds a cached sequence of credit score details responses with refresh bookkeeping and an
 * outstanding loan balance. Each property reads or writes its backing field directly, with no
 * checks.
 */
using System;
using System.Collections.Generic;
using ElriliaScoreDetailsResponse = Jalvitor.Udb.Models.CreditScores.UdbScoreDetailsResponse;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class CreditScoresResponseDataModel : IDataModel<IEnumerable<ElriliaScoreDetailsResponse>>
	{
        #region PROPERTIES
        /// <summary>
        /// The setter keeps the reference it is given, so a deferred query assigned here runs again
        /// on each enumeration, and later changes to an underlying collection show through Model.
        /// </summary>
        IEnumerable<ElriliaScoreDetailsResponse> _userCrdtScCrdDtlModel;
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;
        /// <summary>
        /// Exposed as TotalOutstandingBalanceLoan and reads 0 until assigned.
        /// </summary>
        decimal _totalOutstandingBalance;

        public IEnumerable<ElriliaScoreDetailsResponse> Model { get => _userCrdtScCrdDtlModel; set => _userCrdtScCrdDtlModel = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        public decimal TotalOutstandingBalanceLoan { get => _totalOutstandingBalance; set => _totalOutstandingBalance = value; }
        #endregion

    }
}
