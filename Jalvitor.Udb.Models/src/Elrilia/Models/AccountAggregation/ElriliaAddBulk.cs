/*
 * Bundles one bank sign-in request with identifier pairs for several accounts.
 */
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaAddBulk
    {
        public ElriliaBankAuthRequest BankAuthRequest { set; private get; }
        public IList<ElriliaAccountIdentifiers> Accounts { set; private get; }
    }
}
