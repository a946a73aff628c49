/*
 * Represents one direct-deposit switch: its index, type, optional target, location, name and
 * account holder index, plus a note, reference id and employer, and three nested parts for state,
 * UX description and entered values. The state, UX and values fields start as new instances, so a
 * fresh object holds non-null parts until a caller replaces them. SwitchDetailsEmployer holds the
 * employer's name and extra details.
 */
#nullable enable
using Newtonsoft.Json;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed partial class SwitchDetails {
		#region Fields
		
		int _index;
		string _type;
		/// <summary>
		/// Nullable, so null stands for no target set while any int is a target id.
		/// </summary>
		int? _target;
		string _locationId;
		string _name;
		int _accountHolderIndex;
		SwitchState _state = new SwitchState();
		SwitchUX _ux = new SwitchUX();
		SwitchValues _values = new SwitchValues();
		
		#endregion
		

		#region Public Properties

		public int Index { get => _index; [MethodImpl(MethodImplOptions.NoInlining)] set { _index = value; } }
		public string Type { get => _type; [MethodImpl(MethodImplOptions.NoInlining)] set { _type = value; } }
		public int? TargetId { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string LocationId { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Name { get => _name; [MethodImpl(MethodImplOptions.NoInlining)] set { _name = value; } }
		/// <summary>The switch's note, reference and employer as the income source screens clean them.</summary>
		public string? switchNote { get; set; }
		public string? switchReferenceId { get; set; }
		public SwitchDetailsEmployer? switchDetailsEmployer { get; set; }
		public int AccountHolderIndex { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public SwitchState State { get => _state; [MethodImpl(MethodImplOptions.NoInlining)] set { _state = value; } }
		public SwitchUX UX { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public SwitchValues Values { get => _values; [MethodImpl(MethodImplOptions.NoInlining)] set { _values = value; } }
		#endregion
	}

	public sealed class SwitchDetailsEmployer {
		public string? employerName { get; set; }
		public string? employerAdditionalDetails { get; set; }
	}
}
