/*
 * One target a search returns, an id, a name and a type. targetName reads and writes the same
 * field as Name, so setting either changes both.
 */
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DirectDeposit {
	public sealed class TargetResult {
		#region Field Members

		int _targetId;
		string _name;
		string _type;

		#endregion


		#region Public Properties

		public int TargetId { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Name { get => _name; [MethodImpl(MethodImplOptions.NoInlining)] set { _name = value; } }
		public string targetName { get => _name; set => _name = value; }
		public string Type { get => _type; [MethodImpl(MethodImplOptions.NoInlining)] set { _type = value; } }

		#endregion
	}
}
