/*
 * Holds one SwitchDetails value for the cache as an IDataModel<SwitchDetails>. The value goes in
 * and comes back out through Model, the only property here with a getter. The refresh-time, state,
 * status and wait-time properties declare setters only, so callers cannot read them back through
 * this class.
 */
using System;
using Jalvitor.Udb.Models.DirectDeposit;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.DirectDeposit
{
    public sealed class SwitchDetailsDataModel : IDataModel<SwitchDetails>
    {
        /// <summary>
        /// Backing store for Model. It holds the default value of SwitchDetails from construction
        /// until Model is first assigned.
        /// </summary>
        SwitchDetails model;
        DateTime refreshTimeStart;
        DateTime refreshTimeEnd;
        ModelState curState;
        ModelStatus curStatus;
        int waitTimer;

        public SwitchDetails Model
        {
            get => model;
            // The setter stores the given value with no null check. NoInlining asks the JIT to
            // keep this setter as a real call rather than folding it into the caller.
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
        /// The constructor takes no arguments and assigns nothing, so every field starts at its
        /// language default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SwitchDetailsDataModel()
        {
        }
    }
}
