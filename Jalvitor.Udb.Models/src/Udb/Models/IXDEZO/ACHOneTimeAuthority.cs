/*
 * A plain settable record of one bank account's number, routing number, type, status and date
 * added, with no checks.
 */
using System;

namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed partial class ACHOneTimeAuthority {
		public string BankAccountNumber {
			get;
			set;
		}

		public string AbaRoutingNumber {
			get;
			set;
		}

		public string AccountType {
			get;
			set;
		}

		public string Status {
			get;
			set;
		}

		public DateTime DateAdded {
			get;
			set;
		}
	}
}
