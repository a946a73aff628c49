/*
 * Keeps a sequence of DetailDisclosure as a cache entry with its ModelState and ModelStatus,
 * implementing IDataModel of that sequence. The model is typed IEnumerable, so it may hold either
 * a list or a deferred query.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AllDiscloureDetailsResponseDataModel : IDataModel<IEnumerable<DetailDisclosure>>
    {
        
        private IEnumerable<DetailDisclosure> _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        /// <summary>
        /// Storing a deferred query does not run it. Each enumeration of Model runs the query again
        /// and may give different results.
        /// </summary>
        public IEnumerable<DetailDisclosure> Model { get => _model; set => _model = value; }

        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }
    }

}
