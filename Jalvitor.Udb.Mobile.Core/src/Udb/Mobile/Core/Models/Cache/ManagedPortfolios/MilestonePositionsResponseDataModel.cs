/*
 * Keeps one MilestonePositionsResponse for the cache as an IDataModel<MilestonePositionsResponse>.
 * Only Model can be both assigned and read. LastRefreshTimeEnd, LastRefreshTimeStart, ModelState,
 * ModelStatus and RefreshWaitTime declare setters without getters.
 */
using System;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class MilestonePositionsResponseDataModel : IDataModel<MilestonePositionsResponse>
    {
        /// <summary>
        /// Backing field for Model. It holds the default value of MilestonePositionsResponse until
        /// something is assigned.
        /// </summary>
        private MilestonePositionsResponse model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public MilestonePositionsResponse Model
        {
            get => model;
            // Whatever is passed in, null included, is stored unchanged. NoInlining asks the
            // runtime to keep the setter as a separate call.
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
        /// The constructor does no work, so a fresh instance has every field at its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MilestonePositionsResponseDataModel()
        {
        }
    }
}
