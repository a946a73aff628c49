/*
 * Wraps scheduled transfer transactions with an IsEmpty flag that is set, not computed from the
 * list.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class ScheduledTransfersResponseBorrow
    {
        #region Public Property

        public List<TransferTransaction> ScheduledTransfers { get; set; }
        public bool IsEmpty { get; set; }

        #endregion
    }
}
