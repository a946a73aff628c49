/*
 * Holds a cached disclosure document with the same refresh bookkeeping as
 * DetailDisclosureResponseDataModel, which uses the same namespace imports and field names. Each
 * property reads or writes its backing field directly.
 */
using System;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.EnrollDisclosureDocument;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Cache
{
	public sealed class DisclosureDocumentResponseDataModel : IDataModel<DisclosureDocument>
	{
		#region PROPERTIES
		DisclosureDocument _dscRsp;
		DateTime _lastRefreshTimeEnd, _lastRefreshTimeStart;
        /// <summary>
        /// ModelState and ModelStatus are separate fields, each left at its type's default until
        /// set.
        /// </summary>
        ModelState _modelState;
        ModelStatus _modelStatus;
        /// <summary>
        /// Starts at 0 until assigned; the setter takes any int, negatives included.
        /// </summary>
        int _refreshWaitTime;

        public DisclosureDocument Model { get => _dscRsp; set => _dscRsp = value; }
        public DateTime LastRefreshTimeEnd { get => _lastRefreshTimeEnd; set => _lastRefreshTimeEnd = value; }
        public DateTime LastRefreshTimeStart { get => _lastRefreshTimeStart; set => _lastRefreshTimeStart = value; }
        public ModelState ModelState { get => _modelState; set => _modelState = value; }
        public ModelStatus ModelStatus { get => _modelStatus; set => _modelStatus = value; }
        public int RefreshWaitTime { get => _refreshWaitTime; set => _refreshWaitTime = value; }
        #endregion

    }
}
