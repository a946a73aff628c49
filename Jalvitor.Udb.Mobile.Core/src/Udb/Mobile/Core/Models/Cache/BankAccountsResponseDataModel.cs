/*
 * Caches one BankAccountsResponse with its refresh bookkeeping behind IDataModel; each property
 * only reads or writes its own private field and derives nothing.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Holds the same BankAccountsResponse type as BankAccountResponseDataModel, but without the
    /// extended balance and expiry fields.
    /// </summary>
    public sealed class BankAccountsResponseDataModel :
        IDataModel<BankAccountsResponse>
    {
        /// <summary>
        /// Null until Model is assigned; the getter hands back this same reference.
        /// </summary>
        BankAccountsResponse model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;

        public BankAccountsResponse Model { get => model; set => model = value; }
        /// <summary>
        /// The two refresh times and the wait time have setters only, so they cannot be read back
        /// through this class.
        /// </summary>
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        /// <summary>
        /// ModelState and ModelStatus start at their enums' zero value until set.
        /// </summary>
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
    }
}
