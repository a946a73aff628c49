/*
 * Names an account's authorized parties and, nullably, whether they can act independently.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed partial class AccountAuthorizedParties {
		public IEnumerable<string> AuthorizedParties {
			get;
			set;
		}

		public bool? CanActIndependently {
			get;
			set;
		}
	}
}
