/*
 * Keeps one Account together with its ModelState and ModelStatus as a cache entry implementing
 * IDataModel<Account>. Each property reads or writes its backing field directly, with no checks,
 * so a null Account is stored as given.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;
using System.Numerics;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class AccountObjectResponseDataModel : IDataModel<Account>
    {

        private Account _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        public Account Model { get => _model; set => _model = value; }

        /// <summary>
        /// The refresh times and the wait time have setters only, and the class computes nothing
        /// from the values it stores for them.
        /// </summary>
        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }
    }
}
