/*
 * One account activity record that mixes transfer details (contribution or distribution number,
 * frequency, and bank and ABA fields) with trade details (quantity, price per share, cash, cost
 * basis and fees).
 */
using System;

namespace Jalvitor.Udb.Models.IXDEZO {
	public sealed class Activities {
		public string Type {
			get;
			set;
		}

		/// <summary>
		/// The money fields here are non-nullable decimals, so unset ones read as zero rather than
		/// null.
		/// </summary>
		public decimal Amount {
			get;
			set;
		}

		public DateTime Date {
			get;
			set;
		}

		public string ContributionNumber {
			get;
			set;
		}

		public string DistributionNumber {
			get;
			set;
		}

		public int Frequency {
			get;
			set;
		}

		public string BankAccountNumber {
			get;
			set;
		}

		public string BankAccountType {
			get;
			set;
		}

		public string AbaNumber {
			get;
			set;
		}

		public string AbaName {
			get;
			set;
		}

		public string AbaNameOnAccount {
			get;
			set;
		}

		public string TransactionId {
			get;
			set;
		}

		public DateTime TradeDate {
			get;
			set;
		}

		/// <summary>
		/// Quantity is a double, unlike the decimal money fields, so it can hold fractional counts.
		/// </summary>
		public double Quantity {
			get;
			set;
		}

		public decimal Cash {
			get;
			set;
		}

		public decimal CostBasis {
			get;
			set;
		}

		public string Comments {
			get;
			set;
		}

		public string Description {
			get;
			set;
		}

		public string Model {
			get;
			set;
		}

		public decimal PricePerShare {
			get;
			set;
		}

		public decimal OtherFees {
			get;
			set;
		}

		public string NameOfActivity {
			get;
			set;
		}
	}
}
