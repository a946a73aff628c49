/*
 * Holds a cached document response with refresh bookkeeping and an expiration date, and is the
 * only model here that also implements IDataModelExtended. Each property reads or writes its
 * backing field directly.
 */
using System;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class DocumentListDataModel : IDataModel<DocumentResponse>, IDataModelExtended
	{
		#region PROPERTIES
		DocumentResponse _docRsp;
		DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;
        /// <summary>
        /// Starts at DateTime.MinValue. DocumentResponseDataModel wraps the same DocumentResponse
        /// type but has no expiration date, and this class has no user fields.
        /// </summary>
        DateTime _expirationDate;

        public DocumentResponse Model { get => _docRsp; set => _docRsp = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        public DateTime ExpirationDate { get => _expirationDate; set => _expirationDate = value; }
        #endregion

    }
}
