/*
 * Keeps one scheduled transfer detail response and its refresh bookkeeping behind IDataModel.
 * Model, ModelState and ModelStatus have both getters and setters. LastRefreshTimeStart,
 * LastRefreshTimeEnd and RefreshWaitTime have setters only, so those values cannot be read back
 * through this class.
 */
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache holder for one ScheduledDetailsResponse. Setters assign fields directly, so null
    /// models and out-of-order refresh times are kept. The wait time is stored without bounds.
    /// </summary>
    public sealed class ScheduledTransfersDetailsResponseDataModel : IDataModel<ScheduledDetailsResponse>
    {
        private ScheduledDetailsResponse mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        /// <summary>
        /// Stays 0 until RefreshWaitTime is set. With no getter, this class gives no way to tell an
        /// unset wait time from a stored 0.
        /// </summary>
        private int mRefreshWaitTime;

        public ScheduledDetailsResponse Model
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
