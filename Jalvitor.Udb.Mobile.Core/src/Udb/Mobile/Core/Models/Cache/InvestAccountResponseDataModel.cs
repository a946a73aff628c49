/*
 * Holds a cached investment account response with its state and status, and adds an optional
 * predicate that controls what Data returns. Model always gives the stored value, while Data gives
 * it only when the filter, if one is set, accepts it.
 */
using System;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class InvestAccountResponseDataModel : IDataModel<InvestAccountResponse>
    {
        private InvestAccountResponse _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public InvestAccountResponseDataModel()
        {

        }
        public InvestAccountResponse Model { get => _model; [MethodImpl(MethodImplOptions.NoInlining)] set { _model = value; } }

        public DateTime LastRefreshTimeEnd { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime LastRefreshTimeStart { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public ModelState ModelState { get => _modelState; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelState = value; } }

        public ModelStatus ModelStatus { get => _modelStatus; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        public int RefreshWaitTime { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Null until SetFilter is called; a later call replaces it, and passing null removes it.
        /// </summary>
        Func<InvestAccountResponse, bool> filter;
        /// <summary>
        /// The filter a vertical sets; Data is the model while it passes the filter (or no filter is
        /// set), else null.
        /// </summary>
        public void SetFilter(Func<InvestAccountResponse, bool> predicate) => filter = predicate;
        /// <summary>
        /// The null check runs first, so the predicate never receives a null model, and the filter
        /// is evaluated again on every read. For example, with a model set and a filter that
        /// returns false, Data is null while Model still returns the response.
        /// </summary>
        public InvestAccountResponse Data => _model != null && (filter == null || filter(_model)) ? _model : null;
    }
}
