/*
 * Holds a switch's validation results: per-account values, a string-keyed map of objects and
 * overall messages. All three fields start null, unlike the prefilled collections of SwitchValues.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class SwitchValidation {
		#region Fields
		
		IEnumerable<AccountValue>? _accounts;
		IDictionary<string, object>? _fields;
		IEnumerable<string>? _overall;
		#endregion



		#region Properties
		
		public IEnumerable<AccountValue>? Accounts { get => _accounts; [MethodImpl(MethodImplOptions.NoInlining)] set { _accounts = value; } }
		public IDictionary<string, object>? Fields { get => _fields; [MethodImpl(MethodImplOptions.NoInlining)] set { _fields = value; } }
		public IEnumerable<string>? Overall { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		#endregion
	}
}
