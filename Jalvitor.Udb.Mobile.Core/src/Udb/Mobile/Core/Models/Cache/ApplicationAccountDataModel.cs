/*
 * Keeps a sequence of enrolment accounts as a cache entry with its ModelState and ModelStatus,
 * implementing IDataModel of that sequence. Every property passes straight through to its field,
 * and the refresh times and the wait time have setters only.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Elrilia.Models.Enrollment.Account;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>
    /// Cache entry for enrolment accounts; Account here is the enrolment type, not the one in
    /// Jalvitor.Udb.Models.Accounts.
    /// </summary>
    public sealed class ApplicationAccountDataModel : IDataModel<IEnumerable<Account>>
    {
        private IEnumerable<Account> _model;
        private DateTime _lastRefreshTimeEnd;
        private DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        /// <summary>
        /// The sequence is stored by reference and may be null or deferred, so readers enumerating
        /// it should allow for both.
        /// </summary>
        public IEnumerable<Account> Model { get => _model; set => _model = value; }

        public DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }
    }
}
