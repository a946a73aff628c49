/*
 * Carries one order: account, user name, symbol, order type, transaction, whole-share quantity,
 * fill type, good-until choice and an optional limit price.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using Newtonsoft.Json;
	using Jalvitor.Udb.Models.Enums;
	using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Invest;

	public class PlaceOrderRequest
	{
		/// <summary>
		/// Newtonsoft.Json skips this both ways, so code must set it after reading JSON.
		/// </summary>
		[JsonIgnore]
		public int UserId { get; set; }
		public string AccountNumber { get; set; }
		public string Username { get; set; }
		public string Symbol { get; set; }
		public OrderType OrderType { get; set; }
		public TradingTransactionType Transaction { get; set; }
		public int Quantity { get; set; }
		public TradingFillType FillType { get; set; }
		public GoodUntilEnum GoodUntil { get; set; }
		public decimal? LimitPrice { get; set; }
	}
}
