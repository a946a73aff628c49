/*
 * Orders a card for an account id, with a flag for the address on file.
 */
namespace Jalvitor.Udb.Models.DebitCards
{
    public sealed class OrderDebitCardRequest
    {
        public int AccountId { get; set; }
        public bool AddressOnFile { get; set; }
    }
}
