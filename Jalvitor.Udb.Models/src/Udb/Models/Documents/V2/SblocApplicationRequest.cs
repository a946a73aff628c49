/*
 * Carries an application's amount, rate, margin and an account number. The three figures are
 * decimal, which keeps base-ten values exact; each is 0 until set and no range is checked.
 */
using System.Runtime.CompilerServices;
#nullable enable

namespace Jalvitor.Udb.Models.Documents.V2 {
	public sealed class SblocApplicationRequest {
		#region Field Members

		decimal _amount;
		decimal _rate;
		string _libertyAccountNumber;
		decimal _margin;

		#endregion



		#region Public Properties

		public decimal Amount { get => _amount; [MethodImpl(MethodImplOptions.NoInlining)] set { _amount = value; } }
		public decimal Rate { get => _rate; [MethodImpl(MethodImplOptions.NoInlining)] set { _rate = value; } }
		public string LibertyAccountNumber { [MethodImpl(MethodImplOptions.NoInlining)] set { } }
		public decimal Margin { get => _margin; [MethodImpl(MethodImplOptions.NoInlining)] set { _margin = value; } }

		#endregion
	}
}
