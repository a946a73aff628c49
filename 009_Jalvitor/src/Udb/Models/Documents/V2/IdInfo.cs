using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Documents.V2 {
	/// <summary>
	/// Identity document details. The dates are non-nullable DateTime, so an unset date reads as
	/// DateTime.MinValue rather than null.
	/// </summary>
	public sealed class IdInfo {
		#region Field Members

		DateTime _expirationDate;
		DateTime _issuedDate;
		string _number;
		string _state;
		string _type;

		#endregion



		#region Public Properties

		public DateTime ExpirationDate { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public DateTime IssuedDate { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Number { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string State { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Type { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion
	}
}
