/*
 * Wraps a single UdbAccountDetails object in the IDataModel contract, alongside refresh timing,
 * state and status. Every member is a bare auto-property.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    #region snippet_UdbClientRequestDataModelCode
    public sealed class UdbAccountDetailsResponseDataModel : IDataModel<UdbAccountDetails>
	#endregion
	{
		#region snippet_UdbClientRequestDataModelCode
		public UdbAccountDetails Model { get; set; }

		public DateTime LastRefreshTimeEnd { get; set; }
		public DateTime LastRefreshTimeStart { get; set; }
		public ModelState ModelState { get; set; }
		public ModelStatus ModelStatus { get; set; }
		/// <summary>
		/// Defaults to 0 until set, and this class gives the number no unit or meaning.
		/// </summary>
		public int RefreshWaitTime { get; set; }
		#endregion
	}
}
