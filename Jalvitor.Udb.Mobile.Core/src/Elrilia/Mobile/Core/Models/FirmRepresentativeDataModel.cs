/*
 * Caches a list of firm representatives together with the refresh bookkeeping that IDataModel
 * requires: the refresh start and end times, the model state and status, and a wait time. Every
 * property only stores or returns its field, with no checks and no link between the values.
 * Whatever fills the model must set the timestamps and state itself.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
	public sealed class FirmRepresentativeDataModel : IDataModel<IEnumerable<FirmRepresentative>>
	{		
		private DateTime _lastRefreshTimeEnd;
		private DateTime _lastRefreshTimeStart;
		private ModelState _modelState;
		private ModelStatus _modelStatus;
		private int _refreshWaitTime;
		private IEnumerable<FirmRepresentative> _model;

		public DateTime LastRefreshTimeEnd { get { return _lastRefreshTimeEnd; } set { _lastRefreshTimeEnd = value; } }
		public DateTime LastRefreshTimeStart{ get { return _lastRefreshTimeStart; } set {_lastRefreshTimeStart = value; }}
		public ModelState ModelState { get { return _modelState; } set { _modelState = value; } }
		public ModelStatus ModelStatus { get { return _modelStatus; } set { _modelStatus = value; } }
		public int RefreshWaitTime { get { return _refreshWaitTime; } set { _refreshWaitTime = value; } }

		/// <summary>
		/// Null until it is set, not an empty sequence; readers must handle null.
		/// </summary>
		public IEnumerable<FirmRepresentative> Model { get => _model; set => _model = value; }
	}
}
