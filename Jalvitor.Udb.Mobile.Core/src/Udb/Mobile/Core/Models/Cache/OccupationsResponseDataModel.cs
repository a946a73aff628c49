using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Common;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Sealed cache entry for an occupation list, kept as IEnumerable. An empty sequence and a null
    /// value are both stored exactly as given.
    /// </summary>
    public sealed class OccupationsResponseDataModel : IDataModel<IEnumerable<Occupation>>
    {
        /// <summary>
        /// Until set, the model is null, both refresh times are DateTime.MinValue and the wait time
        /// is 0.
        /// </summary>
        private IEnumerable<Occupation> _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _refreshState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// Model data
        /// </summary>
        public IEnumerable<Occupation> Model { get => _model; set => _model = value; }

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
