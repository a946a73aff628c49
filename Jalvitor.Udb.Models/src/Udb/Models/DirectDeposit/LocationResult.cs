/*
 * Describes one location a target search returns: an id, a name, an address and the name of the
 * target it belongs to.
 */
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class LocationResult {
		#region Field Members

		string _locationId;
		string _name;
		string _address;

		#endregion



		#region Public Properties

		public string LocationId { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Name { get => _name; [MethodImpl(MethodImplOptions.NoInlining)] set { _name = value; } }
		public string Address { get => _address; [MethodImpl(MethodImplOptions.NoInlining)] set { _address = value; } }

		/// <summary>The target (employer) the location belongs to, and its address.</summary>
		public string targetName { get; set; }
		/// <summary>
		/// The getter builds a new LocationAddress on each read from the stored address, and the
		/// setter copies concatenatedAddress back, so assigning null clears it; Address shares the
		/// same field, e.g. setting Address to "1 Main St" makes
		/// locationAddress.concatenatedAddress read "1 Main St".
		/// </summary>
		public LocationAddress locationAddress { get => new LocationAddress { concatenatedAddress = _address }; set => _address = value?.concatenatedAddress; }

		#endregion
	}

	public sealed class LocationAddress {
		public string concatenatedAddress { get; set; }
	}
}
