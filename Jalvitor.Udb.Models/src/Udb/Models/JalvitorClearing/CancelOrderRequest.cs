/*
 * Names the account and the order reference to cancel; either may be null.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
    public sealed class CancelOrderRequest
    {
        public string? AccountNumber { get; set; }
        public string? OrderReference { get; set; }
    }
}
