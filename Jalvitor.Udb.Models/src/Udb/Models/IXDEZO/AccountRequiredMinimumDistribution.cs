/*
 * One year's required minimum distribution, with the withdrawn and total amounts, all nullable.
 */
namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed class AccountRequiredMinimumDistribution {
		public int? Year {
			get;
			set;
		}

		public decimal? Withdrawn {
			get;
			set;
		}

		public decimal? TotalAmount {
			get;
			set;
		}
	}
}
