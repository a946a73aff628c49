using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorInvest;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Sealed cache entry holding one milestone past performance response together with the refresh
    /// bookkeeping that IDataModel requires. Each property setter writes straight to its own
    /// backing field without checks.
    /// </summary>
    public sealed class MilestonePastPerformanceResponseDataModel : IDataModel<MilestonePastPerformanceResponse>
    {
        /// <summary>
        /// Stays null until Model is set. The refresh times default to DateTime.MinValue, the enums
        /// to their zero value and the wait time to 0.
        /// </summary>
        private MilestonePastPerformanceResponse _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _refreshState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// Model data
        /// </summary>
        public MilestonePastPerformanceResponse Model { get => _model; set => _model = value; }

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
