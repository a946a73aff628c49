/*
 * Combines the two parts of one partial class: the cached trading financial information with its
 * ModelState and ModelStatus, and a FormFields list of string pairs. The cache fields are set and
 * read through the properties, while FormFields sits apart from the members that the other cache
 * entries share.
 */
using System;
using System.Runtime.CompilerServices;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Models.Enrollment.Trading;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache entry for the trading financial information fetched for an account.
    /// </summary>
    public sealed partial class FinancialInfoResponseModel : IDataModel<TradingFinancialInformation>
    {
        /// <summary>
        /// Null until Model is set. The object passed in is kept as is, without copying.
        /// </summary>
        private TradingFinancialInformation _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FinancialInfoResponseModel()
        {

        }
        public TradingFinancialInformation Model { get => _model; [MethodImpl(MethodImplOptions.NoInlining)] set { _model = value; } }

        public DateTime LastRefreshTimeEnd { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public DateTime LastRefreshTimeStart { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        public ModelState ModelState { get => _modelState; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelState = value; } }

        public ModelStatus ModelStatus { get => _modelStatus; [MethodImpl(MethodImplOptions.NoInlining)] set { _modelStatus = value; } }

        public int RefreshWaitTime { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>The financial information's form fields by key (the annual income, the monthly net surplus).</summary>
    public sealed partial class FinancialInfoResponseModel
    {
        /// <summary>
        /// Starts as an empty list, so reading it needs no null check unless someone assigns null.
        /// Pairs keep their order and may repeat a key, so finding a field means scanning the list.
        /// </summary>
        public System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> FormFields { get; set; } = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
    }
}
