/*
 * Exposes a readable, writable internal source account id; null means none set.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public interface IHasInternalAccountFrom
    {
        int? InternalAccountFromId { get; set; }
    }
}
