/*
 * Holds a cached sequence of applicant documents with refresh bookkeeping: the last refresh's
 * start and end, its state and status, and a wait time. Each property reads or writes its backing
 * field directly.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Documents;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class DocumentRequestDataModel : IDataModel<IEnumerable<ApplicantDocument>>
    {
        #region PROPERTIES
        /// <summary>
        /// The setter stores the sequence reference as given, so a deferred query assigned here is
        /// re-run by each enumeration of Model.
        /// </summary>
        IEnumerable<ApplicantDocument> _response;
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;

        public IEnumerable<ApplicantDocument> Model { get => _response; set => _response = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        #endregion

    }
}
