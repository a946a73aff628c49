/*
 * Adds to the shared card request a flag for also replacing the card.
 */
namespace Jalvitor.Udb.Models.DebitCards
{
    public sealed class MarkAsHotCardRequest : RequestDebitCard
    {
        public bool ReplaceCard { set; get; }
    }
}
