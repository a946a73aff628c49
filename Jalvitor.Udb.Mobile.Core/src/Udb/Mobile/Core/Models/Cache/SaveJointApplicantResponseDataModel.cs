/*
 * Wraps a WorkflowBackResponse for the cache in the same shape as the other IDataModel holders:
 * the response, refresh start and end times, a model state, a model status and a wait time. Only
 * the response, state and status have getters. The times and the wait time are stored through
 * setters alone.
 */
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class SaveJointApplicantResponseDataModel : IDataModel<WorkflowBackResponse>
    {
        /// <summary>
        /// Starts null; whatever is assigned to Model is kept as given.
        /// </summary>
        private WorkflowBackResponse mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;

        public WorkflowBackResponse Model
        {
            get => mModel;
            set { mModel = value; }
        }

        public DateTime LastRefreshTimeEnd
        {
            set { mLastRefreshTimeEnd = value; }
        }

        public DateTime LastRefreshTimeStart
        {
            set { mLastRefreshTimeStart = value; }
        }

        public ModelState ModelState
        {
            get => mModelState;
            set { mModelState = value; }
        }

        public ModelStatus ModelStatus
        {
            get => mModelStatus;
            set { mModelStatus = value; }
        }

        public int RefreshWaitTime
        {
            set { mRefreshWaitTime = value; }
        }
    }
}
