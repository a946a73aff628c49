/*
 * Holds a cached sequence of goal workflows together with the state and status that describe it,
 * behind the IDataModel<IEnumerable<GoalWorkflow>> contract. Model, ModelState and ModelStatus
 * each read back what was last assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// With an empty constructor, a new instance starts with a null Model and the default value of
    /// each enumeration.
    /// </summary>
    public sealed class EnrollGoalWorkFlow : IDataModel<IEnumerable<GoalWorkflow>>
    {
        private IEnumerable<GoalWorkflow> _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnrollGoalWorkFlow()
        {

        }
        /// <summary>
        /// The setter keeps the reference it is given, so a lazily evaluated sequence runs again
        /// each time a caller enumerates Model.
        /// </summary>
        public IEnumerable<GoalWorkflow> Model { get => _model; [MethodImpl(MethodImplOptions.NoInlining)] set { _model = value; } }

        public DateTime LastRefreshTimeEnd { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime LastRefreshTimeStart { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public ModelState ModelState { get => _modelState; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelState = value; } }

        public ModelStatus ModelStatus { get => _modelStatus; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        public int RefreshWaitTime { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
    }
}
