/*
 * Holds the values entered for a switch, account entries and a string-keyed field map. Accounts
 * starts as an empty list and Fields as an ExpandoObject, which implements IDictionary<string,
 * object>, so entries added by key can also be read as dynamic members.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
    public sealed class SwitchValues
    {
		#region Fields

		IEnumerable<AccountValue> _accounts = new List<AccountValue>();
		IDictionary<string, object> _fields = new ExpandoObject();
		IEnumerable<AccountValue> _accountValues;
		IDictionary<string, object> _fieldValues;
		
		#endregion

		

		#region Properties

		public IEnumerable<AccountValue> Accounts { get => _accounts; [MethodImpl(MethodImplOptions.NoInlining)] set { _accounts = value; } }
		public IDictionary<string, object> Fields { get => _fields; [MethodImpl(MethodImplOptions.NoInlining)] set { _fields = value; } }
		#endregion
	}
}
