/*
 * Caches a list of StatementsDocumentsModel items with refresh start and end times, a state and
 * status value, and a wait time. Setters store values unchanged, with no validation or
 * notification, so members are independent and may be set in any order. Before any set, Model is
 * null, both times are DateTime.MinValue and the wait time is 0.
 */
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Models.StatementsDocuments;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;


namespace Jalvitor.Udb.Mobile.Core.Models.Cache.StatementsDocuments
{
    public sealed class StatementsDocumentsCacheDataModel : IDataModel<List<StatementsDocumentsModel>>
    {
        /// <summary>
        /// Holds the caller's own List, not a copy, so items later added or removed through that
        /// list are visible through Model as well.
        /// </summary>
        private List<StatementsDocumentsModel> _model;
        private System.DateTime _lastRefreshTimeEnd;
        private System.DateTime _lastRefreshTimeStart;
        private ModelState _modelState;
        private ModelStatus _modelStatus;
        private int _refreshWaitTime;

        /// <summary>
        /// Model reads back; the other properties are write-only.
        /// </summary>
        public List<StatementsDocumentsModel> Model
        {
            get => _model;
            set {
                _model = value;
            }
        }

        public System.DateTime LastRefreshTimeEnd
        {
            set
            {
                _lastRefreshTimeEnd = value;
            }
        }

        public System.DateTime LastRefreshTimeStart
        {
            set
            {
                _lastRefreshTimeStart = value;
            }
        }

        public ModelState ModelState
        {
            get => _modelState;
            set
            {
                _modelState = value;
            }
        }

        public ModelStatus ModelStatus
        {
            get => _modelStatus;
            set
            {
                _modelStatus = value;
            }
        }

        public int RefreshWaitTime
        {
            set
            {
                _refreshWaitTime = value;
            }
        }
    }
}
