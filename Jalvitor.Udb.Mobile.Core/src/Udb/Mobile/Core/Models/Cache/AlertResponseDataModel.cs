/*
 * Keeps a List of AlertHistoryResponse as a cache entry with its ModelState and ModelStatus,
 * implementing IDataModel of that list. Each property passes straight through to its field.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Alerts;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AlertResponseDataModel : IDataModel<List<AlertHistoryResponse>>
    {
        private List<AlertHistoryResponse> _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        /// <summary>
        /// The list is held by reference and may be null, so an empty list and a missing one stay
        /// distinct.
        /// </summary>
        public List<AlertHistoryResponse> Model { get => _model; set => _model = value; }

        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }
    }
}
