/*
 * Describes an identity document: its number, issuing state, type, and issue and expiry dates.
 * Both dates default to DateTime.MinValue until set, so an unset date reads as that value, and
 * nothing checks that the issue date precedes expiry.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.Documents.V2 {
	public sealed class IdInfo {
		#region Field Members

		DateTime _expirationDate;
		DateTime _issuedDate;
		string _number;
		string _state;
		string _type;

		#endregion



		#region Public Properties

		public DateTime ExpirationDate { get => _expirationDate; [MethodImpl(MethodImplOptions.NoInlining)] set { _expirationDate = value; } }
		public DateTime IssuedDate { get => _issuedDate; [MethodImpl(MethodImplOptions.NoInlining)] set { _issuedDate = value; } }
		public string Number { get => _number; [MethodImpl(MethodImplOptions.NoInlining)] set { _number = value; } }
		public string State { get => _state; [MethodImpl(MethodImplOptions.NoInlining)] set { _state = value; } }
		public string Type { get => _type; [MethodImpl(MethodImplOptions.NoInlining)] set { _type = value; } }

		#endregion
	}
}
