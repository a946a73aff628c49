/*
 * Caches one PlanSavingAndInvestingResponse together with a separate SavingAndInvestingPlans
 * object, an expiry date and the usual refresh bookkeeping. Model and the
 * PlanSavingAndInvestingResponse property read and write the same field. HasMatchAsync compares
 * two cached entries by their plans' accounts and settlements, and UpdateAndOverwriteSettlements
 * merges an older entry's settlements into this one. Both work on SavingAndInvestingPlans only,
 * never on the response model.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class PlanSavingAndInvestingResponseDataModel : IDataModel<PlanSavingAndInvestingResponse>, IDataModelExtended
    {
        DateTime _expirationDate;
        PlanSavingAndInvestingResponse _model;
        DateTime _previousRefreshTimeEnd;
        DateTime _previousRefreshTimeStart;
        ModelState _state;
        ModelStatus _status;
        int _waitTime;
        public PlanSavingAndInvestingResponse Model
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

        /// <summary>
        /// This is a plain assignment without the tick helper, so any DateTime value, including the
        /// default, is stored.
        /// </summary>
        /// <summary>The plans kept, as the saving and investing chart reads them (the model).</summary>
        public PlanSavingAndInvestingResponse PlanSavingAndInvestingResponse { get => Model; set => Model = value; }

        /// <summary>
        /// The date is stored as given, with no check against the clock, and this class has no
        /// IsValid that reads it.
        /// </summary>
        public DateTime ExpirationDate { get => _expirationDate; [MethodImpl(MethodImplOptions.NoInlining)] set => _expirationDate = value; }
    
        /// <summary>The saving and investing plans kept (their accounts and settlements).</summary>
        public SavingAndInvestingPlans SavingAndInvestingPlans { get; set; } = new SavingAndInvestingPlans();

        /// <summary>Whether the other model holds the same plans: the same accounts with the same balances, and the same settlements.</summary>
        public System.Threading.Tasks.Task<bool> HasMatchAsync(PlanSavingAndInvestingResponseDataModel other)
        {
            // A null plans object, or a null other, is replaced by a freshly constructed
            // SavingAndInvestingPlans before the comparison.
            var mine = SavingAndInvestingPlans ?? new SavingAndInvestingPlans();
            var theirs = other?.SavingAndInvestingPlans ?? new SavingAndInvestingPlans();
            // SequenceEqual is order-sensitive and compares (AccountId, Balance) tuples by value.
            // For example, [(A, 10), (B, 5)] against [(B, 5), (A, 10)] gives false, and a balance
            // of 10 against 10.5 also gives false. Select throws if either account list is null.
            bool sameAccounts = System.Linq.Enumerable.SequenceEqual(
                System.Linq.Enumerable.Select(mine.SavingAndInvestingAccounts, account => (account.AccountId, account.Balance)),
                System.Linq.Enumerable.Select(theirs.SavingAndInvestingAccounts, account => (account.AccountId, account.Balance)));
            // Settlements match on Title and Detail only, in the same order, and their other
            // fields play no part.
            bool sameSettlements = System.Linq.Enumerable.SequenceEqual(
                System.Linq.Enumerable.Select(mine.Settlements, settlement => (settlement.Title, settlement.Detail)),
                System.Linq.Enumerable.Select(theirs.Settlements, settlement => (settlement.Title, settlement.Detail)));
            // The result is computed synchronously and wrapped in an already finished task, so
            // awaiting it continues at once.
            return System.Threading.Tasks.Task.FromResult(sameAccounts && sameSettlements);
        }

        /// <summary>Carries the older model's settlements that this one lacks into it (the newer ones first).</summary>
        public void UpdateAndOverwriteSettlements(PlanSavingAndInvestingResponseDataModel older)
        {
            // The plans object is created if it is null, so the Exists and Add calls below have a
            // target.
            SavingAndInvestingPlans ??= new SavingAndInvestingPlans();
            // Nothing is added when older is null, or when its plans or settlements are null.
            foreach (var settlement in older?.SavingAndInvestingPlans?.Settlements ?? new System.Collections.Generic.List<TransactionInformationModel>())
            {
                // A settlement is appended only when no kept one has the same Title and Detail.
                // Each addition is checked in turn, so repeats in older are added once. For
                // example, kept [X] and older [Y, X, Y] end as [X, Y], with the kept ones still
                // first.
                if (!SavingAndInvestingPlans.Settlements.Exists(kept => kept.Title == settlement.Title && kept.Detail == settlement.Detail))
                    SavingAndInvestingPlans.Settlements.Add(settlement);
            }
        }
    }
}
