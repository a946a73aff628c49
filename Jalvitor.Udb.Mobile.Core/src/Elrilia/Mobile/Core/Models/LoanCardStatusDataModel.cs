/*
 * Caches a loan status card response with the IDataModel refresh bookkeeping: the start and end
 * times, state, status and wait time. Every property is a plain field accessor, with no checks.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
	public sealed class LoanCardStatusDataModel :IDataModel<LoanStatusCardResponse>
	{	  
		/// <summary>
		/// Null until it is assigned, and the two timestamps hold DateTime.MinValue until then, so
		/// readers cannot use them to tell an unloaded model from an old one.
		/// </summary>
		private LoanStatusCardResponse _model;
		private DateTime _lastRefreshTimeEnd;
		private DateTime _lastRefreshTimeStart;
		private ModelState _modelState;
		private ModelStatus _modelStatus;
		private int _refreshWaitTime;

		public LoanStatusCardResponse Model { get { return _model; } set { _model = value; } }
		public DateTime LastRefreshTimeEnd { get { return _lastRefreshTimeEnd; } set { _lastRefreshTimeEnd = value; } }
		public DateTime LastRefreshTimeStart { get { return _lastRefreshTimeStart; } set { _lastRefreshTimeStart = value; } }
		public ModelState ModelState { get { return _modelState; } set { _modelState = value; } }
		public ModelStatus ModelStatus { get { return _modelStatus; } set { _modelStatus = value; } }
		public int RefreshWaitTime { get { return _refreshWaitTime; } set { _refreshWaitTime = value; } }
	}
}
