using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache wrapper for one PlanNetWorthResponse, with refresh times, state, status, wait time and
    /// an expiry date. Only the expiry date reads back through this type; the other properties are
    /// write-only.
    /// </summary>
    public sealed class PlanNetWorthResponseDataModel : IDataModel<PlanNetWorthResponse>, IDataModelExtended
    {
        /// <summary>
        /// Stays at the default DateTime until ExpirationDate is assigned.
        /// </summary>
        DateTime _expirationDate;
        PlanNetWorthResponse _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        public PlanNetWorthResponse Model
        {
            get => _model;
            // NoInlining keeps each setter a separate method call, so the JIT never folds it into
            // the caller.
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
        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _waitTime = value;
        }

        /// <summary>
        /// Unlike the refresh times, this assigns directly, so a default DateTime replaces any
        /// earlier expiry.
        /// </summary>
        public DateTime ExpirationDate { get => _expirationDate; [MethodImpl(MethodImplOptions.NoInlining)] set => _expirationDate = value; }

        Func<PlanNetWorthResponse, bool> _filter;
        /// <summary>
        /// The filter a vertical tile sets; Data is the model while it passes the filter (or no
        /// filter is set), else null.
        /// </summary>
        public void SetFilter(Func<PlanNetWorthResponse, bool> predicate) => _filter = predicate;
        public PlanNetWorthResponse Data => _model != null && (_filter == null || _filter(_model)) ? _model : null;
        /// <summary>
        /// Valid until its expiration date; past it the entry is stale and is fetched again, as the
        /// tiles' caches do.
        /// </summary>
        public bool IsValid => _expirationDate >= DateTime.UtcNow;

        /// <summary>
        /// The net worth's disclosures as last read with it.
        /// </summary>
        public PlanApiDisclosureData PlanNetWorthDisclosureData { get; set; }

        public PlanNetWorthResponseDataModel()
        {
        }

        /// <summary>A model read at the time given.</summary>
        public PlanNetWorthResponseDataModel(PlanNetWorthResponse model, DateTime updateTime)
        {
            _model = model;
            LastUpdateDateTime = updateTime;
        }

        /// <summary>When the model was read, whether it only stands in until the API answers, and the
        /// aggregated accounts it covers.</summary>
        public DateTime? LastUpdateDateTime { get; set; }
        public bool IsPlaceholder { get; set; }
        public Jalvitor.Udb.Mobile.Core.Models.AccountAggregation AccountAggregation { get; set; }
    }
}
