using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DebitCards {
	/// <summary>
	/// Debit cards grouped under one bank account, identified by its integer id.
	/// </summary>
	public sealed class AccountDebitCard {
        #region Private Fields

		int _bankAccountId;
		IEnumerable<DebitCard> _debitCards;

		#endregion



		#region Public Properties

		public int BankAccountId { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public IEnumerable<DebitCard> DebitCards { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion
	}
}
