/*
 * Holds a cached document upload response with refresh bookkeeping: the last refresh's start and
 * end, its state and status, and a wait time. Each property reads or writes its backing field
 * directly, with no checks.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Documents;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
    public sealed class DocumentUploadResponseDataModel : IDataModel<UploadDocResponse>
    {
        #region PROPERTIES
        UploadDocResponse _response;
        /// <summary>
        /// Both times start at DateTime.MinValue until set, and each is written on its own.
        /// </summary>
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;

        public UploadDocResponse Model { get => _response; set => _response = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        #endregion

    }
}
