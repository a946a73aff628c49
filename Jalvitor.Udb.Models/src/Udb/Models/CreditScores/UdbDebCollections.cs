/*
 * Groups collection accounts with their total balance. The list constructor sums that total once,
 * so later changes to the list are not reflected in it.
 */
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class UdbDebCollections
    {
        public decimal TotalOutstandingBalance { get; set; }
        public List<UdbDebCollection> UdbCollectionList { get; set; }

        public UdbDebCollections(List<UdbDebCollection> udbCollectionList)
        {
            UdbCollectionList = udbCollectionList;
            // A null list throws; an empty list gives a total of 0.
            TotalOutstandingBalance = udbCollectionList.Sum(account => account.Balance);
        }
        public UdbDebCollections()
        { }
    }
}
