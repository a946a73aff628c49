/*
 * Keeps the cached equity history sequence and its ModelState and ModelStatus in private fields,
 * each getter returning what the matching setter last stored.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache entry for the equity history list, held as a sequence, with the shared refresh
    /// bookkeeping.
    /// </summary>
    public sealed class EquityHistoryListDataModel : IDataModel<IEnumerable<EquityHistory>>
    {
        /// <summary>
        /// Null until Model is set. No copy is taken, so changes to a list passed in stay visible
        /// through Model, and an empty sequence stays distinct from null.
        /// </summary>
        private IEnumerable<EquityHistory> _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// The constructor sets nothing, so every field starts at its default: a null model and
        /// zero-valued state and status.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EquityHistoryListDataModel()
        {

        }

        /// <summary>
        /// The setter, like the others here, carries NoInlining, so the runtime keeps it as its own
        /// call rather than folding it into the caller.
        /// </summary>
        public IEnumerable<EquityHistory> Model { get => _model; [MethodImpl(MethodImplOptions.NoInlining)] set { _model = value; } }

        public DateTime LastRefreshTimeEnd { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime LastRefreshTimeStart { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public ModelState ModelState { get => _modelState; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelState = value; } }

        public ModelStatus ModelStatus { get => _modelStatus; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        public int RefreshWaitTime { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
    }
}
