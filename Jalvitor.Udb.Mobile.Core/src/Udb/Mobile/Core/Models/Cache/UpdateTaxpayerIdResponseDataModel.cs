/*
 * Holds a string as its model, with refresh times, ModelState, ModelStatus and RefreshWaitTime.
 * All of them are set and read as plain auto-properties.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    #region snippet_UdbClientRequestDataModelCode
    public sealed class UpdateTaxpayerIdResponseDataModel : IDataModel<string>
	#endregion
	{
		#region snippet_UdbClientRequestDataModelCode
		/// <summary>
		/// Stored as given, with no format check, and null until assigned.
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
