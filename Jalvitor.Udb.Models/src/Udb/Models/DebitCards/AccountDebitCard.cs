/*
 * Holds one bank account's debit cards, tied to the account by its id, with the masked number,
 * status and small-business flag shown for a card; each value is stored and returned unchanged.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Models.DebitCards {
	public sealed class AccountDebitCard {
	    /// <summary>The card's masked number and status, as the details screen lists it.</summary>
	    public string CardMasked { get; set; }
	    public DebitCardStatus StatusCode { get; set; }
	    public bool IsSmallBusinessAccount { get; set; }

        #region Private Fields

		int _bankAccountId;
		IEnumerable<DebitCard> _debitCards;

		#endregion



		#region Public Properties

		public int BankAccountId { get { return _bankAccountId; } [MethodImpl(MethodImplOptions.NoInlining)] set { _bankAccountId = value; } }

		/// <summary>
		/// No default list is assigned, so DebitCards is null until set and callers enumerating it
		/// must allow for that.
		/// </summary>
		public IEnumerable<DebitCard> DebitCards { get { return _debitCards; } [MethodImpl(MethodImplOptions.NoInlining)] set { _debitCards = value; } }

		#endregion
	}
}
