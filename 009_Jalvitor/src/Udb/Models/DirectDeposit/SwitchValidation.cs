using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	/// <summary>
	/// Validation results by account, by field and overall. All three are marked nullable and have
	/// no initializer, so they start null.
	/// </summary>
	public sealed class SwitchValidation {
		#region Fields
		
		IEnumerable<AccountValue>? _accounts;
		IDictionary<string, object>? _fields;
		IEnumerable<string>? _overall;
		#endregion



		#region Properties
		
		public IEnumerable<AccountValue>? Accounts { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public IDictionary<string, object>? Fields { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public IEnumerable<string>? Overall { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		#endregion
	}
}
