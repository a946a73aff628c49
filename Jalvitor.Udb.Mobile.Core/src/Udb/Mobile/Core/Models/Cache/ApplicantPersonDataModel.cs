/*
 * Keeps a sequence of ApplicantPerson as a cache entry with its ModelState and ModelStatus,
 * implementing IDataModel of that sequence. Both the Udb and the Elrilia enrollment applicant
 * namespaces are imported, so ApplicantPerson must resolve to a single type across them for the
 * file to compile.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Applicant;
using Jalvitor.Elrilia.Models.Enrollment.Applicant;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class ApplicantPersonDataModel : IDataModel<IEnumerable<ApplicantPerson>>
    {
        private IEnumerable<ApplicantPerson> _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;


        /// <summary>
        /// The sequence is held as given, and a deferred sequence is not enumerated on assignment.
        /// </summary>
        public IEnumerable<ApplicantPerson> Model { get => _model; set => _model = value; }

        public System.DateTime LastRefreshTimeEnd { set => _lastRefreshTimeEnd = value; }
        public System.DateTime LastRefreshTimeStart { set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { set => _refreshWaitTime = value; }
    }
}
