/*
 * Caches one UdbAccountDetails value with the same refresh fields as the other cache data models.
 * Every setter overwrites its field, so the last write wins and earlier values are not kept.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class BankAccountDetailDataModel :
        IDataModel<UdbAccountDetails>
    {
        UdbAccountDetails model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        /// <summary>
        /// Until they are assigned, ModelState and ModelStatus hold their enum's default, the value
        /// 0.
        /// </summary>
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;

        public UdbAccountDetails Model { get => model; set => model = value; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
    }
}
