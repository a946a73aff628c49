/*
 * Holds year-to-date and total contributions, each null when absent.
 */
namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed class AccountContributions {
		public decimal? ContributionYearToDate {
			get;
			set;
		}

		public decimal? ContributionTotal {
			get;
			set;
		}
	}
}
