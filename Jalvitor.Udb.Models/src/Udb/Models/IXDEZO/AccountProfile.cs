/*
 * An account's number, names, opening date and statement settings.
 */
using System;
using Jalvitor.Udb.Models.IXDEZO.Enums;

namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed class AccountProfile {
		public string Number {
			get;
			set;
		}

		public string AlphaSort {
			get;
			set;
		}

		public string TypeDescription {
			get;
			set;
		}

		public string MailingName {
			get;
			set;
		}

		public DateTime? DateOpened {
			get;
			set;
		}

		public string StatementFamily {
			get;
			set;
		}

		/// <summary>
		/// Nullable, so a missing frequency stays null instead of taking the enum's zero value.
		/// </summary>
		public StatementFrequency? StatementFrequency {
			get;
			set;
		}
	}
}
