using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Sealed cache entry for an organization. Unlike the other entries it also implements
    /// IDataModelExtended, which adds an expiration date to the usual refresh bookkeeping.
    /// </summary>
    public sealed class OrganizationModelDataModel : IDataModel<Organization>, IDataModelExtended
    {
        private Organization _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _refreshState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;
        /// <summary>
        /// Holds DateTime.MinValue until ExpirationDate is set. It is stored independently of the
        /// refresh start and end times.
        /// </summary>
        private DateTime _expirationDate;

        /// <summary>
        /// Model data
        /// </summary>
        public Organization Model { get => _model; set => _model = value; }

        /// <summary>
        /// Set the last refresh time of the model ended
        /// </summary>
        public DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }

        /// <summary>
        /// Set the last refresh time of the model started
        /// </summary>
        public DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }

        /// <summary>
        /// Set the model state refresh state
        /// </summary>
        public ModelState ModelState { get => _refreshState; set => _refreshState = value; }

        /// <summary>
        /// Set the model state status
        /// </summary>
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }

        /// <summary>
        /// Set refresh wait time
        /// </summary>
        public int RefreshWaitTime { set => _refreshWaitTime = value; }

        /// <summary>
        /// Set expiration date
        /// </summary>
        public DateTime ExpirationDate { get => _expirationDate; set => _expirationDate = value; }
    }
}
