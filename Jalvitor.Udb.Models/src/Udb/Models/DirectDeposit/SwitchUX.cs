/*
 * Describes a switch's UI, its account-choice settings as SwitchAccounts and a list of input
 * fields; both fields have no initializer, so they are null until assigned.
 */
#nullable enable
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class SwitchUX {
		#region Fields
		
		SwitchAccounts _accounts;
		IEnumerable<Field> _fields;

		#endregion

		

		#region Properties
		
		public SwitchAccounts Accounts { get => _accounts; [MethodImpl(MethodImplOptions.NoInlining)] set { _accounts = value; } }
		public IEnumerable<Field> Fields { get => _fields; [MethodImpl(MethodImplOptions.NoInlining)] set { _fields = value; } }
		#endregion
	}
}
