/*
 * Caches one PlanSpendingResponse with refresh bookkeeping, plus extra fields a caller fills in:
 * an update time, a list of amounts and a placeholder flag. Categories, Request and TotalAmount
 * read straight from the current model, so they change whenever Model is replaced. The expiry
 * arrives through the IDataModelExtended setter and is kept in ExpiredDate.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class PlanSpendingResponseDataModel : IDataModel<PlanSpendingResponse>, IDataModelExtended
    {
        PlanSpendingResponse _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        public PlanSpendingResponse Model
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
        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _waitTime = value;
        }

        /// <summary>When the spending was read, its amounts (the period's total first) and whether it
        /// only stands in until the API answers.</summary>
        public DateTime? LastUpdateDateTime { get; set; }
        /// <summary>
        /// There is no initializer, so Values stays null until a caller assigns a list.
        /// </summary>
        public System.Collections.Generic.List<decimal> Values { get; set; }
        public bool IsPlaceholder { get; set; }

        /// <summary>
        /// The spending tile's reads of the kept answer (its categories, month and total), and when the kept
        /// answer is no longer shown.
        /// </summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Models.AccountAggregation.PFM.ExpenseCategory> Categories => _model?.Categories;
        /// <summary>
        /// Request is null when no model is held.
        /// </summary>
        public Jalvitor.Udb.Models.AccountAggregation.PFM.PlanSpendingRequestSummary Request => _model?.Request;
        /// <summary>
        /// With no model the total reads 0, not null, so here a missing answer and a zero total
        /// look the same.
        /// </summary>
        public decimal TotalAmount => _model?.TotalAmount ?? 0;
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        /// This is an explicit implementation: writes made through an IDataModelExtended reference
        /// land in ExpiredDate, which this class exposes for reading and writing under its own
        /// name.
        /// </summary>
        DateTime IDataModelExtended.ExpirationDate { set => ExpiredDate = value; }
    }
}
