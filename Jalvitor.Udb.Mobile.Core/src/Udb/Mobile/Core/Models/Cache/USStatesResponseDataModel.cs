/*
 * Caches an IEnumerable<State> under the IDataModel contract, with refresh times, state, status
 * and wait time as unchecked auto-properties.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Enrollment.Common;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class USStatesResponseDataModel : IDataModel<IEnumerable<State>>
    {

		public IEnumerable<State> Model { get; set; }

		/// <summary>
		/// Both refresh times stay DateTime.MinValue until something sets them.
		/// </summary>
		public DateTime LastRefreshTimeEnd { get; set; }
		public DateTime LastRefreshTimeStart { get; set; }
		public ModelState ModelState { get; set; }
		public ModelStatus ModelStatus { get; set; }
		public int RefreshWaitTime { get; set; }
	}
}
