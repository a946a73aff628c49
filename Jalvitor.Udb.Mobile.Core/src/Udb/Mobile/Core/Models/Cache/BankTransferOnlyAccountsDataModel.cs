/*
 * Caches a list of ExternalAccount with refresh times, state, status and wait time, each held in a
 * private field behind a pass-through property.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class BankTransferOnlyAccountsDataModel :
        IDataModel<List<ExternalAccount>>
    {
        List<ExternalAccount> model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;

        /// <summary>
        /// Model returns the stored List instance, so edits made through it alter the cache;
        /// assigning null clears it, and nothing here fetches a replacement.
        /// </summary>
        public List<ExternalAccount> Model { get => model; set => model = value; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
    }
}
