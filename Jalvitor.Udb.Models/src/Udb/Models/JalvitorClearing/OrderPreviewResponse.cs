/*
 * Groups an order preview: an expected price, a fee breakdown, a quote, warning texts and the
 * brokerage's response message. Only Quote and ResponseMessage can be read back; the other three
 * values are kept in private fields behind setters.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using System.Collections.Generic;

	public sealed class OrderPreviewResponse
	{
		#region Members

		private decimal expectedPx;
		private OrderFeesChargesResponse orderFeesCharges;
		private QuoteOrderResponse quote;
		private IEnumerable<string> warnings;

		#endregion

		#region Properties

		public decimal ExpectedPx { set => expectedPx = value; }
		public OrderFeesChargesResponse OrderFeesCharges { set => orderFeesCharges = value; }
		public QuoteOrderResponse Quote { get => quote; set => quote = value; }
		public IEnumerable<string> Warnings { set => warnings = value; }
		/// <summary>The brokerage's answer: its code, whether it went through, and its errors.</summary>
		public OrderResponseMessage ResponseMessage { get; set; }

		#endregion
	}

	public sealed class OrderResponseMessage
	{
		public int Code { get; set; }
		public bool IsSuccessful { get; set; }
		/// <summary>
		/// This is null until assigned, since nothing initializes it.
		/// </summary>
		public List<Jalvitor.Udb.Mobile.Models.Investment.SecuritiesError> Errors { get; set; }
	}
}
