/*
 * One collection account's name, status and balance. UdbDebCollections adds these balances into
 * its total.
 */
namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbDebCollection
    {
        public string CollectionName { get; set; }
        public string Status { get; set; }
        public decimal Balance { get; set; }

        public UdbDebCollection(string collectionName, string status, decimal balance)
        {
            CollectionName = collectionName;
            Status = status;
            Balance = balance;
        }
    }
}
