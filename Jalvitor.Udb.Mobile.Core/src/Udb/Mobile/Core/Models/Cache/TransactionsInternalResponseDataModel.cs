/*
 * Holds a List<UdbInternalTransaction> as an IDataModel, together with refresh start and end
 * times, state, status and a wait time. All of these are plain auto-properties with no logic.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Transactions;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    #region snippet_UdbClientRequestDataModelCode
    public sealed class TransactionsInternalResponseDataModel : IDataModel<List<UdbInternalTransaction>>
	#endregion
	{
		#region snippet_UdbClientRequestDataModelCode
		/// <summary>
		/// Starts null, and only the reference is stored, so a list the assigner keeps changing
		/// changes here too.
		/// </summary>
		public List<UdbInternalTransaction> Model { get; set; }

		public DateTime LastRefreshTimeEnd { get; set; }
		public DateTime LastRefreshTimeStart { get; set; }
		public ModelState ModelState { get; set; }
		public ModelStatus ModelStatus { get; set; }
		public int RefreshWaitTime { get; set; }
		#endregion
	}
}
