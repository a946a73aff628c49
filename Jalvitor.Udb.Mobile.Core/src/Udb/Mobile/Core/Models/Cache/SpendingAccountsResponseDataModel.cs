/*
 * Holds a SpendingAccountsResponse with the usual cache times, state, status and wait time, and
 * exposes the response's accounts directly. Accounts keeps no state of its own and reads through
 * the stored response on every call.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class SpendingAccountsResponseDataModel : IDataModel<SpendingAccountsResponse>
    {
        private SpendingAccountsResponse mModel;
        private DateTime mLastRefreshTimeEnd;
        private DateTime mLastRefreshTimeStart;
        private ModelState mModelState;
        private ModelStatus mModelStatus;
        private int mRefreshWaitTime;

        /// <summary>The accounts of the answer kept.</summary>
        public System.Collections.Generic.List<TransactionCriteriaAccount> Accounts => mModel?.Accounts;

        /// <summary>
        /// Because Accounts reads through this field, replacing Model changes what Accounts returns
        /// at once. A null Model makes Accounts null rather than throwing.
        /// </summary>
        public SpendingAccountsResponse Model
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
