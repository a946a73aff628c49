#nullable enable
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	/// <summary>
	/// A key and label pair. Field.Selections holds a list of these as the options of one input.
	/// </summary>
	public sealed class GenericOption {
		#region Fields
		
		string _key;
		string _label;

		#endregion

		

		#region Properties
		
		public string Key { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string Label { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion		
	}
}
