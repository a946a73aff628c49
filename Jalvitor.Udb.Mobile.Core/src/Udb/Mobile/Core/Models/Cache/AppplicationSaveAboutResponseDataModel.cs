/*
 * Caches one ApplicationSaveAboutResponse with its refresh bookkeeping. Properties pass values
 * straight through to their fields, so a null response or a negative wait time is stored as given,
 * and nothing is computed from the timestamps.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Enrollment.Application;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AppplicationSaveAboutResponseDataModel :
        IDataModel<ApplicationSaveAboutResponse>
    {
        ApplicationSaveAboutResponse model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;

        public ApplicationSaveAboutResponse Model { get => model; set => model = value; }
        /// <summary>
        /// LastRefreshTimeEnd, LastRefreshTimeStart and RefreshWaitTime have setters only, so their
        /// values cannot be read back through this type.
        /// </summary>
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
    }
}
