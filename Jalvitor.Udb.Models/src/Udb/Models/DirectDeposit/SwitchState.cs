/*
 * Holds a switch's status text, its list of action strings and its validation results. Actions
 * starts as an empty array and the validation as a new SwitchValidation, so neither is null on a
 * fresh object.
 */
#nullable enable
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class SwitchState {
		#region Fields
		
		string _status;
		IEnumerable<string> _actions = new string[] { };
		SwitchValidation _validation = new SwitchValidation();
		
		#endregion

		

		#region Properties
		
		public string Status { get => _status; [MethodImpl(MethodImplOptions.NoInlining)] set { _status = value; } }
		public IEnumerable<string> Actions { get => _actions; [MethodImpl(MethodImplOptions.NoInlining)] set { _actions = value; } }
		public SwitchValidation Validation { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		#endregion
	}
}
