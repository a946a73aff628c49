/*
 * Ties an account to a primary advisor, a collection of advisors and an RIAFirm.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed class AccountFirmContacts {
		public Advisor PrimaryAdvisor {
			get;
			set;
		}

		public IEnumerable<Advisor> Advisors {
			get;
			set;
		}

		public RIAFirm RIAFirm {
			get;
			set;
		}
	}
}
