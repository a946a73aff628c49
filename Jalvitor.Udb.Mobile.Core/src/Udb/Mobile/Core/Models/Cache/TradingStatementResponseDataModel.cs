/*
 * Holds one DocumentResponse for the cache with refresh times, a state, a status and a wait time.
 * Through IDataModelExtended it adds an expiration date that can be both read and written.
 */
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class TradingStatementResponseDataModel : IDataModel<DocumentResponse>, IDataModelExtended
    {
        /// <summary>
        /// Null until Model is assigned.
        /// </summary>
        private DocumentResponse mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, which is earlier than any real date.
        /// Nothing in this type sets or checks it beyond the property.
        /// </summary>
        private DateTime mExpirationDate;

        public DocumentResponse Model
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

        public DateTime ExpirationDate
        {
            get => mExpirationDate;
            set { mExpirationDate = value; }
        }
    }
}
