using System.Collections.Generic;

namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// Card list, writable only from outside; it stays null until assigned.
    /// </summary>
    public sealed class DebitCardResponse
    {
        public IEnumerable<AccountDebitCard> AccountDebitCards { private get; set; }
    }
}
