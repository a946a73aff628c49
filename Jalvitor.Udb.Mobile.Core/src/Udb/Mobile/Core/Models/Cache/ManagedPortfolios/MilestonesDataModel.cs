/*
 * Holds one MilestonesDetail value for the cache as an IDataModel<MilestonesDetail>. It is
 * readable and writable only through Model. The refresh-time, state, status and wait-time
 * properties declare setters alone, so nothing set on them can be read back here.
 */
using System;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class MilestonesDataModel : IDataModel<MilestonesDetail>
    {
        /// <summary>
        /// Backing field for Model. It holds the default value of MilestonesDetail after
        /// construction until Model is set.
        /// </summary>
        private MilestonesDetail model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public MilestonesDetail Model
        {
            get => model;
            // Stores the passed value directly, null included. NoInlining asks the JIT not to
            // inline the setter.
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
        /// The constructor assigns nothing, so each field begins at its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MilestonesDataModel()
        {
        }
    }
}
