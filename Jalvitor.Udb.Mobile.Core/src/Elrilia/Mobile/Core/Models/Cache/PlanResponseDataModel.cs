/*
 * Keeps one PlanResponse in the cache together with the bookkeeping the IDataModel<PlanResponse>
 * contract asks for. Model, ModelState and ModelStatus are plain field-backed properties. The two
 * refresh times and the wait time can be written but not read back through this type, and the
 * refresh times go through ReflectionHelpers.SetIfAboveZeroTicks rather than a direct assignment.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class PlanResponseDataModel : IDataModel<PlanResponse>
    {
        PlanResponse _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        public PlanResponse Model
        {
            get => _model;
            // NoInlining stops the JIT from inlining the setter, so every write is a real method
            // call.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _model = value;
        }
        public DateTime LastRefreshTimeEnd
        {
            // The helper receives the field by ref, so it decides what gets stored.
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
