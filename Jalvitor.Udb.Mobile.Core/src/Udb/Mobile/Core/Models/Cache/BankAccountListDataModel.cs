/*
 * Caches a sequence of BankAccount typed as IEnumerable, with refresh times, state, status and
 * wait time stored as plain fields.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class BankAccountListDataModel :
        IDataModel<IEnumerable<BankAccount>>
    {
        IEnumerable<BankAccount> model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;

        /// <summary>
        /// The sequence is kept exactly as given. A List can still be changed by whoever holds it,
        /// and a lazy LINQ query runs again each time Model is enumerated instead of being
        /// materialised here.
        /// </summary>
        public IEnumerable<BankAccount> Model { get => model; set => model = value; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
    }
}
