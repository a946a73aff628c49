/*
 * Wraps a PlanAccountsResponse with the IDataModel refresh bookkeeping and, through
 * IDataModelExtended, an expiration date. The payload, state and status are plain stored values
 * that loading code sets. The refresh times are fixed at construction through DateTime.Now, and
 * ExpirationDate stays at its default until assigned.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    public sealed class PlanAccountsResponseDataModel : IDataModel<PlanAccountsResponse>, IDataModelExtended
    {
        /// <summary>
        /// Null until a response is assigned.
        /// </summary>
        PlanAccountsResponse _model;
        public PlanAccountsResponse Model { get => _model; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _model = value; } }

        DateTime _lastRefreshTimeEnd = DateTime.Now;
        public DateTime LastRefreshTimeEnd { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        DateTime _lastRefreshTimeStart = DateTime.Now;
        public DateTime LastRefreshTimeStart { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Holds the enum's zero value until set.
        /// </summary>
        ModelState _modelstate;
        public ModelState ModelState { get => _modelstate; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _modelstate = value; } }

        ModelStatus _modelStatus;
        public ModelStatus ModelStatus { get => _modelStatus; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        int _refreshWaitTime;
        public int RefreshWaitTime { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Starts as default(DateTime), which is DateTime.MinValue, so until the first assignment
        /// it orders before any current time.
        /// </summary>
        DateTime _expirationDate;
        public DateTime ExpirationDate { get => _expirationDate; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _expirationDate = value; } }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public PlanAccountsResponseDataModel()
        {

        }
    }
}
