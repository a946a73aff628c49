/*
 * Keeps one PfmTransactionsResponse for the cache together with its refresh times, wait time,
 * state and status, each property passing values straight to or from a private field.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache entry for a PfmTransactionsResponse. Values are stored exactly as passed. Null models
    /// and out-of-order refresh times are not rejected.
    /// </summary>
    public sealed class BankTransactionResponseDataModel : IDataModel<PfmTransactionsResponse>
    {
        PfmTransactionsResponse model;
        /// <summary>
        /// Both refresh times stay DateTime.MinValue until a caller assigns them.
        /// </summary>
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;

        public PfmTransactionsResponse Model { get => model; set => model = value; }
        /// <summary>
        /// The refresh times and wait time have no getters, so this class never reads them back.
        /// </summary>
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        /// <summary>
        /// Defaults to 0, and a negative value is stored as given.
        /// </summary>
        public int RefreshWaitTime { set => refreshWaitTime = value; }

    }
}
