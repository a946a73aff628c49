using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DeliveryMethod {
	/// <summary>
	/// Base result for identity checks. It is not sealed, so VerificationResponse can extend it.
	/// </summary>
	public class IdentityResponse {
		#region Field Members

		bool _success;
		string _message;
		string _transactionId;

		#endregion



		#region Public Properties

		public bool Success { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string Message { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public string TransactionId { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion
	}
}
