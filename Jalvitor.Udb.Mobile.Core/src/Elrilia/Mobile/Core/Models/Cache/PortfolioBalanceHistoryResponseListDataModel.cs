/*
 * Holds cached portfolio balance history responses as one sequence, plus refresh times, a wait
 * time, and a state and status. Model, ModelState and ModelStatus are read-write with no checks.
 * The remaining three are setters only, and the two time setters defer to
 * ReflectionHelpers.SetIfAboveZeroTicks.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class PortfolioBalanceHistoryResponseListDataModel : IDataModel<IEnumerable<PortfolioBalanceHistoryResponse>>
    {
        IEnumerable<PortfolioBalanceHistoryResponse> _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        /// <summary>
        /// Null is accepted and returned unchanged, and the setter neither copies nor checks the
        /// sequence.
        /// </summary>
        public IEnumerable<PortfolioBalanceHistoryResponse> Model
        {
            get => _model;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _model = value;
        }
        public DateTime LastRefreshTimeEnd
        {
            // _previousRefreshTimeEnd is passed by ref so the helper can write it; a direct
            // assignment here would bypass the helper's handling of the value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => ReflectionHelpers.SetIfAboveZeroTicks(ref _previousRefreshTimeEnd, value);
        }
        public DateTime LastRefreshTimeStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => ReflectionHelpers.SetIfAboveZeroTicks(ref _previousRefreshTimeStart, value);
        }
        public ModelState ModelState
        {
            get => _state;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _state = value;
        }

        public ModelStatus ModelStatus
        {
            get => _status;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _status = value;
        }
        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _waitTime = value;
        }
    }
}
