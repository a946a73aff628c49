using System;
using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Sealed cache entry for offer components, held as a List of BaseComponentOutput. It can
    /// therefore contain OffersComponentOutput items alongside plain components.
    /// </summary>
    public sealed class OffersOutputDataModel : IDataModel<List<BaseComponentOutput>>
    {
        /// <summary>
        /// Every field keeps its default until set: null list, DateTime.MinValue times, zero-valued
        /// enums and a wait time of 0.
        /// </summary>
        private List<BaseComponentOutput> _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _refreshState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// Model data
        /// </summary>
        public List<BaseComponentOutput> Model { get => _model; set => _model = value; }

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
    }
}
