/*
 * Holds a target search's answer: targets and locations, a code, and a TargetSearchResults with a
 * list of each. The backing arrays start empty and TargetSearchResults starts both its lists as
 * new empty lists, so those enumerate to nothing rather than null; searchResults itself starts
 * null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class TargetSearchResponse {
		#region Field Members

		IEnumerable<TargetResult> _targets = new TargetResult[] { };
		IEnumerable<LocationResult> _locations = new LocationResult[] { };

		#endregion



		#region Public Properties

		public IEnumerable<TargetResult> Targets { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public IEnumerable<LocationResult> Locations { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>The search's answer code ("1010" when it found something) and its results.</summary>
		public string code { get; set; }
		public TargetSearchResults searchResults { get; set; }

		#endregion
	}

	/// <summary>The employers (targets) and their locations a search found.</summary>
	public sealed class TargetSearchResults {
		public List<TargetResult> targetSearchResults { get; set; } = new List<TargetResult>();
		public List<LocationResult> locationSearchResults { get; set; } = new List<LocationResult>();
	}
}
