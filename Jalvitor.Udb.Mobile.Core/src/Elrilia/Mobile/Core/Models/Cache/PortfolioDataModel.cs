/*
 * Caches one PortfolioOverview together with its ModelState, ModelStatus, refresh times and wait
 * time behind IDataModel<PortfolioOverview>. Reads and writes of the model, state and status go
 * straight to their fields. The refresh times are handed to ReflectionHelpers.SetIfAboveZeroTicks,
 * and none of the refresh values can be read back here.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class PortfolioDataModel : IDataModel<PortfolioOverview>
    {
        PortfolioOverview _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        public PortfolioOverview Model
        {
            get => _model;
            // NoInlining keeps this setter from being inlined by the JIT, as on every setter in
            // this class.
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

        /// <summary>
        /// ModelStatus holds the zero value of its enum until a caller sets it.
        /// </summary>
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
