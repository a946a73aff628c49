/*
 * Holds one order's details and derives views of them: a cash amount, a unit count, a timestamp
 * and share text, plus the symbol and quantity again as SecurityId and OrderQuantity. The derived
 * members read the same fields, so they follow any change to Quantity, ExpectedPrice or
 * CreatedDate. The executed values can only be set here.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using System;

	public sealed class Order
	{
		#region Members

		private string reference;
		private string orderType;
		private string symbol;
		private TranslatedValue category;
		private TranslatedValue status;
		private DateTimeOffset createdDate;
		private decimal expectedPrice;
		private double quantity;
		private DateTimeOffset? executedDate;
		private decimal executedPrice;
		private double executedQuantity;

		#endregion

		#region Properties

		public string Reference { get => reference; set => reference = value; }
		public string OrderType { get => orderType; set => orderType = value; }
		public string Symbol { get => symbol; set => symbol = value; }
		public TranslatedValue Category { get => category; set => category = value; }
		public TranslatedValue Status { get => status; set => status = value; }
		public DateTimeOffset CreatedDate { get => createdDate; set => createdDate = value; }
		public decimal ExpectedPrice { get => expectedPrice; set => expectedPrice = value; }
		public double Quantity { get => quantity; set => quantity = value; }
		// The instrument and the quantity as the trade form reads them.
		/// <summary>How long the order stays open (its good-until), the value of its shares at its price, the shares, and when it was placed.</summary>
		public Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest.GoodUntilEnum TimeInForce { get; set; }
		/// <summary>
		/// The double quantity is cast to decimal before multiplying, so 2.5 shares at 40 give 100.
		/// A NaN, infinite or out-of-range quantity makes the cast throw OverflowException.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore] public decimal Amount => (decimal)quantity * expectedPrice;
		[Newtonsoft.Json.JsonIgnore] public decimal Units => (decimal)quantity;
		/// <summary>
		/// The "o" round-trip format writes the date, the time with fractional seconds, and the
		/// offset in ISO 8601 form.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore] public string CreateTimeStamp => createdDate.ToString("o");
		public string SecurityId => symbol;
		public double OrderQuantity => quantity;
		/// <summary>
		/// Invariant culture keeps the decimal separator a dot whatever the current culture.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore] public string Shares => quantity.ToString(System.Globalization.CultureInfo.InvariantCulture);
		public DateTimeOffset? ExecutedDate { set => executedDate = value; }
		public decimal ExecutedPrice { set => executedPrice = value; }
		public double ExecutedQuantity { set => executedQuantity = value; }

		#endregion
	}
}
