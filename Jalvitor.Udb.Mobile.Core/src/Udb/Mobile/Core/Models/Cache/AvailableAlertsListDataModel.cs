/*
 * Caches a list of UdbAvailableAlert together with refresh timestamps, state, status and wait
 * time, and each property is a plain pass-through to its field.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Alerts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AvailableAlertsListDataModel :
        IDataModel<List<UdbAvailableAlert>>
    {
        List<UdbAvailableAlert> model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;

        /// <summary>
        /// The getter hands out the stored List itself, not a copy, so adding or removing alerts
        /// through it changes the cached entry; a null list stays null.
        /// </summary>
        public List<UdbAvailableAlert> Model { get => model; set => model = value; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
    }
}
