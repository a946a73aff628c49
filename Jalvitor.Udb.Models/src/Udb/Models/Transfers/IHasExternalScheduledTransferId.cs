/*
 * Exposes a readable, writable external scheduled transfer id; it cannot be null.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public interface IHasExternalScheduledTransferId
    {
        long ExternalScheduledTransferId { get; set; }
    }
}
