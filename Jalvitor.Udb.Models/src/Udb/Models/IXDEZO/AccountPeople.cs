/*
 * Collects the people tied to an account: trusted contacts, interested parties, authorized
 * parties, and primary and contingent beneficiaries.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed partial class AccountPeople {
		public IEnumerable<TrustedContact> TrustedContacts {
			get;
			set;
		}

		public IEnumerable<Beneficiary> PrimaryBeneficiaries {
			get;
			set;
		}

		public IEnumerable<InterestedParty> InterestedParties {
			get;
			set;
		}

		public AccountAuthorizedParties AuthorizedParties {
			get;
			set;
		}

		public IEnumerable<Beneficiary> ContingentBeneficiaries {
			get;
			set;
		}

		/// <summary>
		/// The Tod lists are typed as InterestedParty, not Beneficiary, unlike the primary and
		/// contingent beneficiary lists above.
		/// </summary>
		public IEnumerable<InterestedParty> TodPrimaryBeneficiaries {
			get;
			set;
		}

		public IEnumerable<InterestedParty> TodContingentBeneficiaries {
			get;
			set;
		}
	}
}
