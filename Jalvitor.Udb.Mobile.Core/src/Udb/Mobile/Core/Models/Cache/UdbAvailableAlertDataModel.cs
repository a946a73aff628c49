using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Alerts;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    #region snippet_UdbClientRequestDataModelCode
    /// <summary>
    /// Sealed cache container for available alerts. Until assigned, Model is null and both refresh
    /// times equal DateTime.MinValue, so readers must check before use.
    /// </summary>
    public sealed class UdbAvailableAlertDataModel : IDataModel<List<UdbAvailableAlert>>
	#endregion
	{
		#region snippet_UdbClientRequestDataModelCode
		/// <summary>
		/// Null differs from an empty list.
		/// </summary>
		public List<UdbAvailableAlert> Model { get; set; }

		public DateTime LastRefreshTimeEnd { get; set; }
		public DateTime LastRefreshTimeStart { get; set; }
		public ModelState ModelState { get; set; }
		public ModelStatus ModelStatus { get; set; }
		public int RefreshWaitTime { get; set; }
		#endregion

		/// <summary>
		/// The kinds answered; valid once the back end has answered them.
		/// </summary>
		public bool AreValuesValid => Model != null;
		public List<UdbAvailableAlert> AvailableAlertTypes => Model;
	}

	/// <summary>
	/// The keys of the cached data models.
	/// </summary>
	public static class CachedKeys
	{
		public const string UserAlertsAvailable = nameof(UserAlertsAvailable);
	}
}
