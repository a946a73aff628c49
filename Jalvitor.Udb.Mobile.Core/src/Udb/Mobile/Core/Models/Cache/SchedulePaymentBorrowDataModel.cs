/*
 * Keeps one scheduled transfers response with its refresh bookkeeping for the IDataModel contract.
 * Model, ModelState and ModelStatus can be read back. The two refresh times and the wait time have
 * setters only, so values written to them cannot be read back through this class.
 */
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Holds a ScheduledTransfersResponse like ScheduledTransfersResponseDataModel, but as a
    /// distinct type. Setters replace fields directly. Null and out-of-order refresh times are
    /// accepted unchanged.
    /// </summary>
    public sealed class SchedulePaymentBorrowDataModel : IDataModel<ScheduledTransfersResponse>
    {
        private ScheduledTransfersResponse mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;

        public ScheduledTransfersResponse Model
        {
            get => mModel;
            set { mModel = value; }
        }

        /// <summary>
        /// Write-only, like LastRefreshTimeStart and RefreshWaitTime. The backing field keeps
        /// DateTime.MinValue until a caller sets it, and a later set replaces it without comparing
        /// it to the start time.
        /// </summary>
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
