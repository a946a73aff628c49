/*
 * Holds a single MilestoneForecastGraphInfo value for the cache as an
 * IDataModel<MilestoneForecastGraphInfo>. The value is written and read through Model. The
 * refresh-time, state, status and wait-time properties have setters only, so they cannot be read
 * back through this type.
 */
using System;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class MilestoneForecastGraphInfoDataModel : IDataModel<MilestoneForecastGraphInfo>
    {
        /// <summary>
        /// Backing store for Model. It holds the default value of MilestoneForecastGraphInfo from
        /// construction until Model is set.
        /// </summary>
        private MilestoneForecastGraphInfo model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public MilestoneForecastGraphInfo Model
        {
            get => model;
            // Stores the given value directly with no null or range check. NoInlining keeps this
            // setter from being inlined by the JIT.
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
        /// The constructor assigns nothing, so each field starts at its default value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MilestoneForecastGraphInfoDataModel()
        {
        }
    }
}
