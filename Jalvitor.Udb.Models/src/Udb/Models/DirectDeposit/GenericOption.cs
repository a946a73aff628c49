/*
 * One selectable option, a key and a label, each stored in a private field and returned unchanged;
 * nullable annotations are enabled for the file.
 */
#nullable enable
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class GenericOption {
		#region Fields
		
		string _key;
		string _label;

		#endregion

		

		#region Properties
		
		public string Key { get => _key; [MethodImpl(MethodImplOptions.NoInlining)] set { _key = value; } }

		public string Label { get => _label; [MethodImpl(MethodImplOptions.NoInlining)] set { _label = value; } }

		#endregion		
	}
}
