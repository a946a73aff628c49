/*
 * Caches the model as a plain string, not a number, with the standard refresh timing, state and
 * status fields.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    #region snippet_UdbClientRequestDataModelCode
    public sealed class UnreadMessageCountDataModel : IDataModel<string>
	#endregion
	{
		#region snippet_UdbClientRequestDataModelCode
		/// <summary>
		/// No parsing happens here: the text is stored exactly as given, and it is null by default.
		/// </summary>
		public string Model { get; set; }

		public DateTime LastRefreshTimeEnd { get; set; }
		public DateTime LastRefreshTimeStart { get; set; }
		public ModelState ModelState { get; set; }
		public ModelStatus ModelStatus { get; set; }
		public int RefreshWaitTime { get; set; }
		#endregion
	}
}
