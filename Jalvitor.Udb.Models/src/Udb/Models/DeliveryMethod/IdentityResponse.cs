/*
 * Carries the outcome of an identity call, a success flag, a message and a transaction id, each
 * stored in a private field and returned exactly as set.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DeliveryMethod {
	public class IdentityResponse {
		#region Field Members

		bool _success;
		string _message;
		string _transactionId;

		#endregion



		#region Public Properties

		public bool Success { get => _success; [MethodImpl(MethodImplOptions.NoInlining)] set { _success = value; } }
		public string Message { get => _message; [MethodImpl(MethodImplOptions.NoInlining)] set { _message = value; } }
		public string TransactionId { get => _transactionId; [MethodImpl(MethodImplOptions.NoInlining)] set { _transactionId = value; } }

		#endregion
	}
}
