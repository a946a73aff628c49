/*
 * Keeps a sequence of SwitchSummary items for the cache as an
 * IDataModel<IEnumerable<SwitchSummary>>. Model is the only member that can be both written and
 * read. LastRefreshTimeEnd, LastRefreshTimeStart, ModelState, ModelStatus and RefreshWaitTime
 * accept assignments but expose no getter.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.DirectDeposit
{
    public sealed class SwitchSummaryDataModel : IDataModel<IEnumerable<SwitchSummary>>
    {
        /// <summary>
        /// Null from construction until Model is set, so callers must handle a null sequence before
        /// enumerating.
        /// </summary>
        IEnumerable<SwitchSummary> model;
        DateTime refreshTimeStart;
        DateTime refreshTimeEnd;
        ModelState curState;
        ModelStatus curStatus;
        int waitTimer;

        public IEnumerable<SwitchSummary> Model
        {
            get => model;
            // Stores the sequence reference itself. If a lazily evaluated LINQ query is assigned,
            // it runs again each time a caller enumerates Model.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { model = value; }
        }

        public DateTime LastRefreshTimeEnd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public DateTime LastRefreshTimeStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public ModelState ModelState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public ModelStatus ModelStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public int RefreshWaitTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// The constructor is empty, so a new instance starts with a null Model and default values
        /// in every other field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SwitchSummaryDataModel()
        {
        }
    }
}
