/*
 * Keeps a List of AggregatedTransaction as a cache entry with its ModelState and ModelStatus,
 * implementing IDataModel of that list. The list is held by reference, so changes made to it after
 * assignment show through Model.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Transactions;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AggregatedTransactionResponseDataModel : IDataModel<List<AggregatedTransaction>>
    {
        private List<AggregatedTransaction> _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        /// <summary>
        /// There is no copy or null check here, so assigning null leaves Model null for every
        /// reader.
        /// </summary>
        public List<AggregatedTransaction> Model { get => _model; set => _model = value; }

        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }
    }
}
