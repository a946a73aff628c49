using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Payees;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Sealed cache entry whose model is a tuple pairing an e-bill history type with the matching
    /// history entries. This lets one container hold whichever history kind was fetched.
    /// </summary>
    public sealed class PayeeEBillsHistoryResponseDataModel : IDataModel<Tuple<EBillHistoryTypeEnum, IEnumerable<EBillsHistory>>>
    {
        /// <summary>
        /// Stays null until set. Because Tuple is immutable, changing either part means assigning a
        /// whole new tuple.
        /// </summary>
        private Tuple<EBillHistoryTypeEnum, IEnumerable<EBillsHistory>> _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _refreshState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// Model data
        /// </summary>
        public Tuple<EBillHistoryTypeEnum, IEnumerable<EBillsHistory>> Model { get => _model; set => _model = value; }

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
