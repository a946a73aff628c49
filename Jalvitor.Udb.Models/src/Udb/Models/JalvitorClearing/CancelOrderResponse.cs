/*
 * Returns only an order reference, which may be null.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class CancelOrderResponse
    {
        public string? OrderReference
        {
            get;
            set;
        }
    }
}
