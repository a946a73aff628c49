/*
 * Caches one RewardsResponse together with its refresh state, status and timing for the
 * IDataModel<RewardsResponse> contract. The response, state and status can be read and written.
 * The refresh times and wait time are setters only, and the times are passed by ref to
 * ReflectionHelpers.SetIfAboveZeroTicks.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class RewardsResponseDataModel : IDataModel<RewardsResponse>
    {
        RewardsResponse _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        public RewardsResponse Model
        {
            get => _model;
            // Every setter carries NoInlining, which keeps the JIT from inlining it, so each write
            // is a separate call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _model = value;
        }
        public DateTime LastRefreshTimeEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => ReflectionHelpers.SetIfAboveZeroTicks(ref _previousRefreshTimeEnd, value);
        }
        /// <summary>
        /// Passing the field by ref lets the helper decide whether it is written.
        /// </summary>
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
        /// ModelStatus holds the zero value of its enum until it is set.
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
