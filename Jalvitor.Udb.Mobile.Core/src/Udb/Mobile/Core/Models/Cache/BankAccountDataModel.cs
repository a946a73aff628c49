/*
 * Caches a single BankAccount with the refresh bookkeeping the other cache data models here share:
 * start and end refresh times, a ModelState, a ModelStatus and a wait time, all stored without
 * validation.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class BankAccountDataModel :
        IDataModel<BankAccount>
    {
        BankAccount model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        /// <summary>
        /// Starts at 0 until RefreshWaitTime is set, and this type fixes no unit for it.
        /// </summary>
        int refreshWaitTime;

        public BankAccount Model { get => model; set => model = value; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
    }
}
