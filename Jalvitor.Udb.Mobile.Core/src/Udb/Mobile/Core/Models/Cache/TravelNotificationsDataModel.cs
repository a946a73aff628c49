/*
 * Keeps an IEnumerable<TravelNotification> as the model along with the shared refresh metadata.
 * The class adds no behaviour beyond the IDataModel properties.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.DebitCards;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    #region snippet_UdbClientRequestDataModelCode
    public sealed class TravelNotificationsDataModel : IDataModel<IEnumerable<TravelNotification>>
	#endregion
	{
		#region snippet_UdbClientRequestDataModelCode
		/// <summary>
		/// The type is IEnumerable, so a lazy query assigned here runs again on each enumeration;
		/// it is not held as a snapshot.
		/// </summary>
		public IEnumerable<TravelNotification> Model { get; set; }

		public DateTime LastRefreshTimeEnd { get; set; }
		public DateTime LastRefreshTimeStart { get; set; }
		public ModelState ModelState { get; set; }
		public ModelStatus ModelStatus { get; set; }
		public int RefreshWaitTime { get; set; }
		#endregion
	}
}
