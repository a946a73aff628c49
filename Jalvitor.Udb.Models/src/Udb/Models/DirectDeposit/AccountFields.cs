/*
 * Models one deposit account's split, its split type and amount, both kept as strings; nullable
 * reference annotations are enabled for the file.
 */
#nullable enable
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class AccountFields {
		#region Fields
		
		string _splitType;
		string _amount;

		
		
		#endregion



		#region Properties
		
		public string SplitType { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string SplitAmount { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		
		#endregion
	}
}
