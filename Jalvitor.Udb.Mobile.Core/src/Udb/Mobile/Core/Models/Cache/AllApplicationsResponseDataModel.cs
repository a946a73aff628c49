/*
 * Keeps a List of AllApplicationsResponse as a cache entry with its ModelState and ModelStatus,
 * implementing IDataModel of that list. Each property reads or writes its field directly, with no
 * validation or copying.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.YourApplications;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AllApplicationsResponseDataModel : IDataModel<List<AllApplicationsResponse>>
    {
        private List<AllApplicationsResponse> _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        /// <summary>
        /// A null list and an empty one are stored differently, so readers that enumerate Model
        /// must check for null first.
        /// </summary>
        public List<AllApplicationsResponse> Model { get => _model; set => _model = value; }

        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }
    }
}
