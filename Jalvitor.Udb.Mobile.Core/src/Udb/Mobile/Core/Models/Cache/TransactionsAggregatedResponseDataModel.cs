/*
 * Holds a List of UdbAggregatedTransaction for the cache, together with refresh start and end
 * times, a state, a status and a wait time. Because the value is typed as a concrete List, anyone
 * holding it can change the cached list in place without going through the Model setter.
 */
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class TransactionsAggregatedResponseDataModel : IDataModel<List<UdbAggregatedTransaction>>
    {
        /// <summary>
        /// Null until Model is set; the state and status fields do not change when the list is
        /// edited.
        /// </summary>
        private List<UdbAggregatedTransaction> mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;

        public List<UdbAggregatedTransaction> Model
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
