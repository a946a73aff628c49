/*
 * Holds a cached sequence of PortfolioActivity items along with its refresh state and status for
 * the IDataModel contract. The sequence is kept exactly as assigned. The refresh times and wait
 * time are write-only, and the refresh times are passed by ref to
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
    public sealed class PortfolioActivityListDataModel : IDataModel<IEnumerable<PortfolioActivity>>
    {
        IEnumerable<PortfolioActivity> _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        /// <summary>
        /// Model is kept as an IEnumerable, so if a deferred query is assigned, each enumeration of
        /// Model runs it again.
        /// </summary>
        public IEnumerable<PortfolioActivity> Model
        {
            get => _model;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _model = value;
        }
        public DateTime LastRefreshTimeEnd
        {
            // The helper, not this setter, chooses what the field ends up holding.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => ReflectionHelpers.SetIfAboveZeroTicks(ref _previousRefreshTimeEnd, value);
        }
        public DateTime LastRefreshTimeStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => ReflectionHelpers.SetIfAboveZeroTicks(ref _previousRefreshTimeStart, value);
        }
        /// <summary>
        /// Until it is set, _state holds the zero value of ModelState.
        /// </summary>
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
