/*
 * Holds a cached credit score tile response with the shared refresh bookkeeping and an outstanding
 * loan balance. Each property reads or writes its backing field directly, with no checks, so
 * values come back exactly as assigned.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class CreditScoreTileResponseDataModel : IDataModel<CreditScoreTileResponse>
	{
        #region PROPERTIES
        CreditScoreTileResponse _crdtScTlRsp;
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;
        /// <summary>
        /// Exposed as TotalOutstandingBalanceLoan; as a decimal it reads 0 until assigned, so an
        /// unset balance cannot be told apart from a zero one.
        /// </summary>
        decimal _totalOutstandingBalance;

        public CreditScoreTileResponse Model { get => _crdtScTlRsp; set => _crdtScTlRsp = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        public decimal TotalOutstandingBalanceLoan { get => _totalOutstandingBalance; set => _totalOutstandingBalance = value; }
        #endregion

    }
}
