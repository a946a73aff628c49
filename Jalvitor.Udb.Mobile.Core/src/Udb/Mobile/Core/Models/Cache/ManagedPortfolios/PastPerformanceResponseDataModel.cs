/*
 * Caches one PastPerformanceResponse as an IDataModel<PastPerformanceResponse>, with Model as its
 * only readable member. LastRefreshTimeEnd, LastRefreshTimeStart, ModelState, ModelStatus and
 * RefreshWaitTime take values through setters but offer no getter.
 */
using System;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.ManagedPortfolios
{
    public sealed class PastPerformanceResponseDataModel : IDataModel<PastPerformanceResponse>
    {
        /// <summary>
        /// Backing store for Model. It holds the default value of PastPerformanceResponse until
        /// Model is first assigned.
        /// </summary>
        private PastPerformanceResponse model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public PastPerformanceResponse Model
        {
            get => model;
            // The setter stores the value unchanged with no validation. NoInlining asks the
            // runtime to keep it a separate call rather than inlining it.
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
        /// The constructor is empty, so a new instance leaves every field at its language default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PastPerformanceResponseDataModel()
        {
        }
    }
}
