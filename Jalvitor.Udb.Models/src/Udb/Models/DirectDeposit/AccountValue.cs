/*
 * Pairs an account's index with its split fields. Fields starts as a fresh AccountFields, so
 * reading it gives a non-null object until a caller assigns null.
 */
#nullable enable
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class AccountValue {
		#region Fields
		
		int _index;
		AccountFields _fields = new AccountFields();
		
		#endregion



		#region Properties
		
		public int Index { get => _index; [MethodImpl(MethodImplOptions.NoInlining)] set { _index = value; } }

		public AccountFields Fields { get => _fields; [MethodImpl(MethodImplOptions.NoInlining)] set { _fields = value; } }
		
		#endregion
	}
}
