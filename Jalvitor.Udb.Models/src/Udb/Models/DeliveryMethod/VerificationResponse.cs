using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DeliveryMethod {
	/// <summary>
	/// Adds an Ok flag alongside the inherited Success flag.
	/// </summary>
	public class VerificationResponse : IdentityResponse {
		#region Field Members

		bool _ok;

		#endregion



		#region Public Properties

		public bool Ok { get => _ok; [MethodImpl(MethodImplOptions.NoInlining)] set { _ok = value; } }

		/// <summary>
		/// The headers of the HTTP answer, for values that are not in the body.
		/// </summary>
		public System.Net.Http.Headers.HttpResponseHeaders ResponseHeaders { get; set; }

		#endregion
	}
}
