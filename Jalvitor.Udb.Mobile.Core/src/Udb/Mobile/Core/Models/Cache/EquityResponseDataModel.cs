/*
 * Caches a single Equity object rather than a sequence, along with the ModelState and ModelStatus
 * the cache assigns, all read back exactly as last set.
 */
using System;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache entry for a single equity response, unlike the list kept by
    /// EquityHistoryListDataModel.
    /// </summary>
    public sealed class EquityResponseDataModel : IDataModel<Equity>
    {
        /// <summary>
        /// Holds the reference passed to Model with no null check, so null is both the starting
        /// value and a value a caller may set.
        /// </summary>
        private Equity _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EquityResponseDataModel()
        {

        }

        public Equity Model { get => _model; [MethodImpl(MethodImplOptions.NoInlining)] set { _model = value; } }

        public DateTime LastRefreshTimeEnd { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime LastRefreshTimeStart { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Before either setter runs, ModelState and ModelStatus read as their enums' zero values,
        /// and later assignments are stored without any check.
        /// </summary>
        public ModelState ModelState { get => _modelState; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelState = value; } }

        public ModelStatus ModelStatus { get => _modelStatus; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        public int RefreshWaitTime { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
    }
}
