/*
 * Holds a cached enrollment application confirmation as a string, with refresh bookkeeping. Each
 * property reads or writes its backing field directly.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class EnrollApplicationConfirmationDataModel : IDataModel<string>
	{
        #region PROPERTIES
        /// <summary>
        /// Null until assigned. Empty and null strings are both stored as given, so readers see
        /// whichever one was set.
        /// </summary>
        string _responseText;
        DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        ModelState _modelState;
        ModelStatus _modelStatus;
        int _refreshWaitTime;

        public string Model { get => _responseText; set => _responseText = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        #endregion

    }
}
