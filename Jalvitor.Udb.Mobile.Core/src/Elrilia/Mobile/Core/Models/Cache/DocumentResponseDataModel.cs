/*
 * Holds a cached document response with refresh bookkeeping and the user it belongs to. The first
 * six properties read or write backing fields directly, while UserId and idempotencyKeyUserIndex
 * are auto-properties.
 */
using System;
using Jalvitor.Elrilia.Models.Documents.V2;
using Jalvitor.Udb.Models.Documents.V2;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class DocumentResponseDataModel : IDataModel<DocumentResponse>
	{
		#region PROPERTIES
		/// <summary>
		/// DocumentListDataModel wraps the same DocumentResponse type but adds an expiration date
		/// instead of user fields.
		/// </summary>
		DocumentResponse _docRsp;
		DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;

        public DocumentResponse Model { get => _docRsp; set => _docRsp = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        // Whose documents these are, and the user's package index.
        public string UserId { get; set; }
        /// <summary>
        /// Starts at 0 while UserId starts null, so an unset index reads the same as index 0.
        /// </summary>
        public int idempotencyKeyUserIndex { get; set; }
        #endregion

    }
}
