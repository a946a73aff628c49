/*
 * Keeps one enrollment workflow in the cache under the IDataModel contract, along with the state
 * and status that describe the entry. Model, ModelState and ModelStatus each store to a private
 * field and return it as stored, with no validation, change notification or locking.
 */
using System;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Enrollment.EnrollWorkflow;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache entry for a single enrollment workflow, with refresh times, state, status and wait
    /// time.
    /// </summary>
    public sealed class EnrollWorkflowDataModel : IDataModel<EnrollWorkflow>
    {
        private EnrollWorkflow _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// A new entry begins with a null model, and with ModelState and ModelStatus at their
        /// enums' zero member, until something assigns them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnrollWorkflowDataModel()
        {

        }
        /// <summary>
        /// The setter accepts null, so code that reads Model has to handle null both before the
        /// workflow is fetched and after it is cleared.
        /// </summary>
        public EnrollWorkflow Model { get => _model; [MethodImpl(MethodImplOptions.NoInlining)] set { _model = value; } }

        public DateTime LastRefreshTimeEnd { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime LastRefreshTimeStart { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public ModelState ModelState { get => _modelState; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelState = value; } }

        public ModelStatus ModelStatus { get => _modelStatus; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        public int RefreshWaitTime { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
    }
}
