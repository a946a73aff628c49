/*
 * Values of one account by its number: total and market values, their percentages, and gain or
 * loss.
 */
namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed class AccountInvestmentDetails {
		public string AccountNumber {
			get;
			set;
		}

		public decimal? TotalValue {
			get;
			set;
		}

		public decimal? TotalValuePercent {
			get;
			set;
		}

		/// <summary>
		/// Unlike the other amounts here, this one is not nullable, so an unset value reads as
		/// zero.
		/// </summary>
		public decimal CashInvest {
			get;
			set;
		}

		public decimal? MarketValue {
			get;
			set;
		}

		public decimal? MarketValuePercent {
			get;
			set;
		}

		public decimal? GainLoss {
			get;
			set;
		}
	}
}
