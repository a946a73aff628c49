/*
 * Wraps one MilestoneRecommendedAutoDeposit value for the cache as an
 * IDataModel<MilestoneRecommendedAutoDeposit>. Model carries the value in and out. The other
 * interface properties here accept assignments through setters only and expose no getter, so they
 * cannot be read back through this class.
 */
using System;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class MilestoneRecommendedAutoDepositDataModel : IDataModel<MilestoneRecommendedAutoDeposit>
    {
        /// <summary>
        /// Backing store for Model. It holds the default value of MilestoneRecommendedAutoDeposit
        /// until Model is first assigned.
        /// </summary>
        private MilestoneRecommendedAutoDeposit model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public MilestoneRecommendedAutoDeposit Model
        {
            get => model;
            // The setter stores the argument as given, with no checks. NoInlining asks the JIT to
            // keep this setter a real call.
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
        /// The constructor is empty and takes no arguments, so all fields start at their defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MilestoneRecommendedAutoDepositDataModel()
        {
        }
    }
}
