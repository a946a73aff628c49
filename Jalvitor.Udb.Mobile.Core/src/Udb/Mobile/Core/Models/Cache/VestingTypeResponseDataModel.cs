/*
 * Caches an IEnumerable<VestingTypeResponse> under IDataModel, with the same refresh start and end
 * times, state, status and wait time as the other cache models.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.EnrollVestingType;
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    public sealed class VestingTypeResponseDataModel : IDataModel<IEnumerable<VestingTypeResponse>>
    {

		public IEnumerable<VestingTypeResponse> Model { get; set; }

		public DateTime LastRefreshTimeEnd { get; set; }
		public DateTime LastRefreshTimeStart { get; set; }
		public ModelState ModelState { get; set; }
		public ModelStatus ModelStatus { get; set; }
		/// <summary>
		/// An int that defaults to 0; this class does not fix its unit.
		/// </summary>
		public int RefreshWaitTime { get; set; }
	}
}
