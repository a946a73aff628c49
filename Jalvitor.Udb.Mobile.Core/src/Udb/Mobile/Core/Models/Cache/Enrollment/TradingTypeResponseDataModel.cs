/*
 * Stores one EnrollTradingFeatureResponse for the cache as an
 * IDataModel<EnrollTradingFeatureResponse>. Model is the only property offering both get and set.
 * LastRefreshTimeEnd, LastRefreshTimeStart, ModelState, ModelStatus and RefreshWaitTime take
 * assignments but expose no getter.
 */
using System;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment
{
    public sealed class TradingTypeResponseDataModel : IDataModel<EnrollTradingFeatureResponse>
    {
        /// <summary>
        /// Backing store for Model. It holds the default value of EnrollTradingFeatureResponse
        /// until Model is first assigned.
        /// </summary>
        private EnrollTradingFeatureResponse model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public EnrollTradingFeatureResponse Model
        {
            get => model;
            // The setter assigns whatever is passed, including null, with no validation.
            // NoInlining asks the JIT not to inline the setter into callers.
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
        /// The constructor is empty, so every field keeps its language default on a new instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public TradingTypeResponseDataModel()
        {
        }
    }
}
