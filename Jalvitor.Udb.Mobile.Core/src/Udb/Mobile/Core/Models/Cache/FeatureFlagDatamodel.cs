/*
 * Holds a cached list of feature flags with its state, status and an expiration date, and serves
 * both the IDataModel<List<FeatureFlag>> and IDataModelExtended contracts. Model, ModelState,
 * ModelStatus and ExpirationDate each return what was last assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Configuration;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class FeatureFlagDatamodel : IDataModel<List<FeatureFlag>>, IDataModelExtended
    {
        private List<FeatureFlag> _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;
        private DateTime _expirationDate;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FeatureFlagDatamodel()
        {

        }

        /// <summary>
        /// The list is stored by reference, so items added to or removed from it after assignment
        /// show through Model.
        /// </summary>
        public List<FeatureFlag> Model { get => _model; [MethodImpl(MethodImplOptions.NoInlining)] set { _model = value; } }

        public DateTime LastRefreshTimeEnd { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime LastRefreshTimeStart { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public ModelState ModelState { get => _modelState; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelState = value; } }

        public ModelStatus ModelStatus { get => _modelStatus; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        public int RefreshWaitTime { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Until assigned, this is default(DateTime), which is DateTime.MinValue, so a comparison
        /// against the current time treats it as already past.
        /// </summary>
        public DateTime ExpirationDate { get => _expirationDate; [MethodImpl(MethodImplOptions.NoInlining)] set { _expirationDate = value; } }
    }
}
