/*
 * One account transaction with its state, code, dates, security, model, amounts and withholding;
 * unlike in Activities, most money fields here are nullable.
 */
using System;
using Jalvitor.Udb.Models.IXDEZO.Enums;

namespace Jalvitor.Udb.Models.IXDEZO {
	/// <summary>
	/// Not sealed, unlike the other models in this folder, so it can be subclassed.
	/// </summary>
	public class Activity {
		public string TransactionId {
			get;
			set;
		}

		public TransactionState State {
			get;
			set;
		}

		public string ActivityCode {
			get;
			set;
		}

		public string ActivityDescription {
			get;
			set;
		}

		public decimal? Amount {
			get;
			set;
		}

		/// <summary>
		/// TradeDate and PostDate are not nullable, so unset they read as DateTime.MinValue, while
		/// StatementDate below is nullable.
		/// </summary>
		public DateTime TradeDate {
			get;
			set;
		}

		public DateTime PostDate {
			get;
			set;
		}

		/// <summary>
		/// An int here, so only whole units fit, unlike the double Quantity in Activities.
		/// </summary>
		public int Quantity {
			get;
			set;
		}

		public decimal? Price {
			get;
			set;
		}

		public decimal? Cash {
			get;
			set;
		}

		public decimal? TradeFee {
			get;
			set;
		}

		public decimal? CostBasis {
			get;
			set;
		}

		public string SecuritySymbol {
			get;
			set;
		}

		public string SecurityDescription {
			get;
			set;
		}

		public int ModelId {
			get;
			set;
		}

		public string ModelDescription {
			get;
			set;
		}

		public decimal? WithHolding {
			get;
			set;
		}

		public decimal? StateWithHolding {
			get;
			set;
		}

		public decimal? AccruedInterest {
			get;
			set;
		}

		public DateTime? StatementDate {
			get;
			set;
		}

		public decimal? FeeAmount {
			get;
			set;
		}

		public string Comments {
			get;
			set;
		}

		public string AccountId {
			get;
			set;
		}
	}
}
