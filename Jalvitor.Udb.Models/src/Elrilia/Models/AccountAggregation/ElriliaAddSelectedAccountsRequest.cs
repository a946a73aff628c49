using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    /// <summary>
    /// Has the same shape as ElriliaAddBulk: one sign-in request plus a list of identifier pairs
    /// chosen from that sign-in.
    /// </summary>
    public sealed class ElriliaAddSelectedAccountsRequest
    {
        public ElriliaBankAuthRequest BankAuthRequest { set; private get; }
        public IList<ElriliaAccountIdentifiers> Accounts { set; private get; }
    }
}
