/*
 * Holds one cached ApplicationInformation together with the bookkeeping for refreshing it: two
 * refresh timestamps, a ModelState, a ModelStatus and a wait time. Each property only stores or
 * returns its backing field, with no checks or side effects, so callers may set these values in
 * any order.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class ApplicationInformationDataModel :
        IDataModel<ApplicationInformation>
    {
        ApplicationInformation model;
        /// <summary>
        /// Both refresh times stay at DateTime.MinValue until they are assigned.
        /// </summary>
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;

        public ApplicationInformation Model { get => model; set => model = value; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
    }
}
