/*
 * Caches a sequence of BillerGroup values together with refresh start and end times, a model
 * state, a model status and a wait time. Model, state and status can be read back. The times and
 * the wait time have setters only.
 */
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class TopBillersResponseDataModel : IDataModel<IEnumerable<BillerGroup>>
    {
        /// <summary>
        /// Kept as the caller passed it. The holder does not materialize it, so a lazily built
        /// sequence runs again each time it is enumerated.
        /// </summary>
        private IEnumerable<BillerGroup> mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;

        public IEnumerable<BillerGroup> Model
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
