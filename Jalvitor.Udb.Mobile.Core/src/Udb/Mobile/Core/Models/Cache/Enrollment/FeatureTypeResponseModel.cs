/*
 * Holds a sequence of FeatureType items for the cache as an IDataModel<IEnumerable<FeatureType>>.
 * Model is the single readable member. The refresh-time, state, status and wait-time properties
 * only have setters, so their values cannot be read through this class.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using MethodImpl = System.Runtime.CompilerServices.MethodImplAttribute;
using MethodImplOptions = System.Runtime.CompilerServices.MethodImplOptions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache.Enrollment
{
    public sealed class FeatureTypeResponseModel : IDataModel<IEnumerable<FeatureType>>
    {
        /// <summary>
        /// Null until Model is first assigned. Callers enumerating Model need a null check first.
        /// </summary>
        private IEnumerable<FeatureType> model;
        private DateTime refreshTimeStart;
        private DateTime refreshTimeEnd;
        private ModelState curState;
        private ModelStatus curStatus;
        private int waitTimer;

        public IEnumerable<FeatureType> Model
        {
            get => model;
            // Keeps the assigned sequence reference as is. A deferred query stored here is
            // evaluated again on every enumeration.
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
        /// The constructor is empty, so a new model begins with a null Model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FeatureTypeResponseModel()
        {
        }
    }
}
