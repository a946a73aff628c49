/*
 * Keeps an AllAccountResponse as a cache entry with its ModelState and ModelStatus, implementing
 * IDataModel<AllAccountResponse>. Its fields start at their defaults, a null Model and
 * DateTime.MinValue refresh times, until a caller sets them.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AllAccountsResponseDataModel : IDataModel<AllAccountResponse>
    {
        private AllAccountResponse _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        /// <summary>
        /// Stores the reference as given, with no copy taken.
        /// </summary>
        public AllAccountResponse Model { get => _model; set => _model = value; }

        public DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }

    }
}
