/*
 * Caches a sequence of trading Activity items with the state, status and refresh bookkeeping the
 * IDataModel contract requires. Only Model, ModelState and ModelStatus can be read back. The
 * refresh times go through ReflectionHelpers.SetIfAboveZeroTicks, and the wait time is stored
 * directly.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Trading;
using System.Runtime.CompilerServices;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class PortfolioAllActivityDataModel : IDataModel<IEnumerable<Activity>>
    {
        IEnumerable<Activity> _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        /// <summary>
        /// The sequence is stored by reference and not materialized, so a lazy source is evaluated
        /// again every time Model is enumerated.
        /// </summary>
        public IEnumerable<Activity> Model
        {
            get => _model;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _model = value;
        }
        public DateTime LastRefreshTimeEnd
        {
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
        /// <summary>
        /// RefreshWaitTime is write-only, and _waitTime holds 0 until it is set.
        /// </summary>
        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _waitTime = value;
        }
    }
}
