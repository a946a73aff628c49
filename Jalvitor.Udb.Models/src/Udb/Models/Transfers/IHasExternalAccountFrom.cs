/*
 * Exposes a readable, writable external source account id; null means none set.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public interface IHasExternalAccountFrom
    {
        long? ExternalAccountFromId { get; set; }
    }
}
