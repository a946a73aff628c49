/*
 * Caches an invest-account response with the IDataModel refresh bookkeeping: the start and end
 * times, state, status and wait time. It also stores a total available balance and an expiration
 * date for IDataModelExtended. Each property is a plain field accessor, so nothing here computes
 * or checks any value.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using System;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
	public sealed class InvestAccountResponseDataModel : IDataModel<InvestAccountResponse>, IDataModelExtended
	{
		private  InvestAccountResponse _model;
		private  DateTime _lastRefreshTimeEnd;
		private  DateTime _lastRefreshTimeStart;
		private  ModelState _modelState;
		private  ModelStatus _modelStatus;
		private  int _refreshWaitTime;
		/// <summary>
		/// Stored separately rather than worked out from Model, so replacing Model leaves this
		/// total unchanged until someone sets it.
		/// </summary>
		private  decimal _totalAvailableBalance;
		/// <summary>
		/// Holds DateTime.MinValue until it is assigned; nothing here compares it with the current
		/// time.
		/// </summary>
		private DateTime _expirationDate;

		public InvestAccountResponse Model { get { return _model; } set { _model = value; } }
		public DateTime LastRefreshTimeEnd { get { return _lastRefreshTimeEnd; } set { _lastRefreshTimeEnd = value; }}
		public DateTime LastRefreshTimeStart { get { return _lastRefreshTimeStart; } set { _lastRefreshTimeStart = value; } }
		public ModelState ModelState { get { return _modelState; } set { _modelState = value; } }
		public ModelStatus ModelStatus { get { return _modelStatus; } set { _modelStatus = value; } }
		public int RefreshWaitTime { get { return _refreshWaitTime; } set { _refreshWaitTime = value; } }
		public decimal TotalAvailableBalance { get { return _totalAvailableBalance; } set { _totalAvailableBalance = value; } }
		public DateTime ExpirationDate { get { return _expirationDate; } set { _expirationDate = value; } }
    }
}
