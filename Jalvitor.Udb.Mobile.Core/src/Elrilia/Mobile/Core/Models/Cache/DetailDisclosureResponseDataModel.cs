/*
 * Holds a cached detail disclosure with refresh bookkeeping: the last refresh's start and end
 * times, its state and status, and a wait time. Each property reads or writes its backing field
 * directly, with no checks.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class DetailDisclosureResponseDataModel : IDataModel<DetailDisclosure>
	{
        #region PROPERTIES
        DetailDisclosure _dscRsp;
        /// <summary>
        /// Both start at DateTime.MinValue and are written separately, so keeping them in order is
        /// up to the caller.
        /// </summary>
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;

        public DetailDisclosure Model { get => _dscRsp; set => _dscRsp = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        #endregion

    }
}
