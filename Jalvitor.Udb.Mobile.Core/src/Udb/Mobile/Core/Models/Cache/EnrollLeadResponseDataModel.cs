/*
 * Keeps one enrollment lead response in the cache behind the IDataModel contract, together with
 * the state and status other code uses to follow the entry. Model, ModelState and ModelStatus each
 * write a private field and read it back unchanged, with no checks, events or locking.
 */
using System;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.EnrollLead;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache entry for the response to an enrollment lead, with the same refresh bookkeeping as the
    /// other cache entries.
    /// </summary>
    public sealed class EnrollLeadResponseDataModel : IDataModel<EnrollLeadResponse>
    {
        private EnrollLeadResponse _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// A new entry starts with a null model, and with ModelState and ModelStatus at their
        /// enums' zero member, until a caller assigns them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnrollLeadResponseDataModel()
        {

        }
        /// <summary>
        /// A null assignment is stored like any other value, so readers must expect a null model
        /// both before the first fetch and after one is cleared.
        /// </summary>
        public EnrollLeadResponse Model { get => _model; [MethodImpl(MethodImplOptions.NoInlining)] set { _model = value; } }

        public DateTime LastRefreshTimeEnd { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime LastRefreshTimeStart { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public ModelState ModelState { get => _modelState; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelState = value; } }

        public ModelStatus ModelStatus { get => _modelStatus; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        public int RefreshWaitTime { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
    }
}
