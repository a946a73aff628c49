/*
 * Gathers the kinds of authority set on an account into one record; the bank wire and one-time ACH
 * authorities are collections, the rest are single objects.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed partial class AccountAuthorizations {
		public AdvisorContributionAuthority AdvisorContributionAuthority {
			get;
			set;
		}

		public AdvisorDistributionAuthority AdvisorDistributionAuthority {
			get;
			set;
		}

		public IEnumerable<BankWireAuthority> BankWireAuthorities {
			get;
			set;
		}

		public IEnumerable<ACHOneTimeAuthority> ACHOneTimeAuthorities {
			get;
			set;
		}

		public AuthorizationsOther Other {
			get;
			set;
		}
	}
}
