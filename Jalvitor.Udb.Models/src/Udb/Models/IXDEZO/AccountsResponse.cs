/*
 * Pairs a collection of accounts with a collection of Ria entries.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed class AccountsResponse {
		public IEnumerable<Account> Accounts {
			get;
			set;
		}

		public IEnumerable<Ria> Rias {
			get;
			set;
		}
	}
}
