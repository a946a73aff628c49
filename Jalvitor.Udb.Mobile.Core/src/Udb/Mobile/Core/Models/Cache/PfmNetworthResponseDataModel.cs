using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Sealed cache entry for one net worth response plus its refresh bookkeeping. Setters assign
    /// without any validation.
    /// </summary>
    public sealed class PfmNetworthResponseDataModel : IDataModel<PfmNetworthResponse>
    {
        /// <summary>
        /// Defaults until set: null response, DateTime.MinValue for both refresh times, zero-valued
        /// enums and a wait time of 0.
        /// </summary>
        private PfmNetworthResponse _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _refreshState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// Model data
        /// </summary>
        public PfmNetworthResponse Model { get => _model; set => _model = value; }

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
        /// A kept answer and when it was read (UTC), as the net worth chart tile keeps it.
        /// </summary>
        public PfmNetworthResponseDataModel()
        {
        }

        public PfmNetworthResponseDataModel(PfmNetworthResponse model, DateTime updateTime)
        {
            _model = model;
            UpdateTime = updateTime;
        }

        public DateTime UpdateTime { get; set; }
    }
}
