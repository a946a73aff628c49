/*
 * Holds one ApplicationInformation result together with the cache details that IDataModel asks
 * for: refresh start and end times, a state, a status and a wait time. Model, ModelState and
 * ModelStatus can be read back. The refresh times and the wait time can only be set.
 */
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class SaveDisclouresSummaryResponseDataModel : IDataModel<ApplicationInformation>
    {
        /// <summary>
        /// Null until Model is assigned; nothing in this type checks or fills it.
        /// </summary>
        private ApplicationInformation mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;

        public ApplicationInformation Model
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
