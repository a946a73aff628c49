/*
 * Holds one aggregated-account-details payload together with the refresh bookkeeping IDataModel
 * asks for: load state, status, refresh times and a wait time. Nothing here loads or refreshes
 * data; other code assigns Model, ModelState and ModelStatus as it fetches.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    public sealed class AggregatedAccounDetailsDataModel : IDataModel<AggregatedAccounDetails>
    {
        /// <summary>
        /// Null until a caller assigns Model, so readers must handle the unloaded case.
        /// </summary>
        AggregatedAccounDetails _model;
        public AggregatedAccounDetails Model { get => _model; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _model = value; } }

        /// <summary>
        /// Set to the device's local time when the object is created, as _lastRefreshTimeStart
        /// below is.
        /// </summary>
        DateTime _lastRefreshTimeEnd = DateTime.Now;
        public DateTime LastRefreshTimeEnd { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        DateTime _lastRefreshTimeStart = DateTime.Now;
        public DateTime LastRefreshTimeStart { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Holds the enum's zero value until the loading code assigns a state.
        /// </summary>
        ModelState _modelstate;
        public ModelState ModelState { get => _modelstate; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _modelstate = value; } }

        ModelStatus _modelStatus;
        public ModelStatus ModelStatus { get => _modelStatus; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        int _refreshWaitTime;
        public int RefreshWaitTime { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AggregatedAccounDetailsDataModel()
        {

        }
    }
}
