/*
 * Caches one BaseComponentOutput with the shared refresh fields, an expiration date and a separate
 * DataModel string, and implements IDataModelExtended. Model and DataModel are independent
 * properties, so setting one never updates or parses the other.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class SiteCoreBaseComponentOutputDataModel :
        IDataModel<BaseComponentOutput>, IDataModelExtended
    {
        BaseComponentOutput model;
        DateTime lastRefreshTimeStart;
        DateTime lastRefreshTimeEnd;
        ModelState modelState;
        ModelStatus modelStatus;
        int refreshWaitTime;
        DateTime expirationDate;

        public BaseComponentOutput Model { get => model; set => model = value; }

        /// <summary>
        /// The content's data model, as the JSON the site gives.
        /// </summary>
        public string DataModel { get; set; }
        public DateTime LastRefreshTimeEnd { set => lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => lastRefreshTimeStart = value; }
        public ModelState ModelState { get => modelState; set => modelState = value; }
        public ModelStatus ModelStatus { get => modelStatus; set => modelStatus = value; }
        public int RefreshWaitTime { set => refreshWaitTime = value; }
        /// <summary>
        /// ExpirationDate defaults to DateTime.MinValue, so an entry whose date was never set is
        /// already in the past when checked against the current time.
        /// </summary>
        public DateTime ExpirationDate { get => expirationDate; set => expirationDate = value; }
    }
}
