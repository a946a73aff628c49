/*
 * Caches one TransactionResponse together with refresh start and end times, a model state, a model
 * status and a refresh wait time, as IDataModel requires. The response, state and status can be
 * read back. The times and the wait time are only stored.
 */
using Jalvitor.Udb.Models.Transactions;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class TransactionResponseDataModel : IDataModel<TransactionResponse>
    {
        /// <summary>
        /// Null until set. ModelState and ModelStatus are kept apart from it, and nothing here
        /// keeps them in step with the response.
        /// </summary>
        private TransactionResponse mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;

        public TransactionResponse Model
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
