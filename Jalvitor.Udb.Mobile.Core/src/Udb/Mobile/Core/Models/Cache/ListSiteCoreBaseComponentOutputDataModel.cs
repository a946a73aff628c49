/*
 * Caches a list of BaseComponentOutput with the shared refresh fields plus an expiration date, and
 * also implements IDataModelExtended. The list returned is the same instance that was assigned, so
 * changes made through Model alter the cached entry.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class ListSiteCoreBaseComponentOutputDataModel :
        IDataModel<List<BaseComponentOutput>>, IDataModelExtended
    {
        List<BaseComponentOutput> model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;
        DateTime expirationDate;

        public List<BaseComponentOutput> Model { get => model; set => model = value; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
        /// <summary>
        /// ExpirationDate starts at DateTime.MinValue and is never compared with the clock here,
        /// whereas BankAccountResponseDataModel's IsValid compares its own date against
        /// DateTime.UtcNow.
        /// </summary>
        public DateTime ExpirationDate { get => expirationDate; set => expirationDate = value; }
    }
}
