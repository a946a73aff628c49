/*
 * Holds a single string, the reference returned for a placed order.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	public sealed class PlaceOrderResponse
	{
		public string OrderReference { get; set; }
	}
}
