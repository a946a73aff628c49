/*
 * Holds a sequence of ScheduledTransferResponse items for the cache. Like the other holders it
 * keeps refresh times, a state, a status and a wait time, and it adds an expiration date for
 * IDataModelExtended. Model, state, status and expiration date can be read. The refresh times and
 * the wait time can only be set.
 */
using Jalvitor.Udb.Models.Transfers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class ScheduledTransferListResponseDataModel : IDataModel<IEnumerable<ScheduledTransferResponse>>, IDataModelExtended
    {
        /// <summary>
        /// The sequence is stored as given, without enumerating or copying it here.
        /// </summary>
        private IEnumerable<ScheduledTransferResponse> mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;
        private DateTime mExpirationDate;

        public IEnumerable<ScheduledTransferResponse> Model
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

        /// <summary>
        /// Read and written only through this property. Until it is set it is DateTime.MinValue,
        /// which is earlier than any real date.
        /// </summary>
        public DateTime ExpirationDate
        {
            get => mExpirationDate;
            set { mExpirationDate = value; }
        }
    }
}
