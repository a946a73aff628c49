/*
 * Holds a cached workflow back response with refresh bookkeeping: the last refresh's start and
 * end, its state and status, and a wait time. Each property reads or writes its backing field
 * directly, with no checks.
 */
using System;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class EnrollBackDataModel : IDataModel<WorkflowBackResponse>
	{
        #region PROPERTIES
        WorkflowBackResponse _backRes;
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        /// <summary>
        /// An int starting at 0; the setter accepts any value, negatives included.
        /// </summary>
        int _refreshWaitTime;

        public WorkflowBackResponse Model { get => _backRes; set => _backRes = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        #endregion

    }
}
