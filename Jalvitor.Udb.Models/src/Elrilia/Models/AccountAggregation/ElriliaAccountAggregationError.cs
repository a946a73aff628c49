/*
 * Carries a failure's display message and whether signing in again can clear it.
 */
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaAccountAggregationError
    {
        public string DisplayMessage { set; private get; }
        public bool IsFixableByReauthentication { set; private get; }
    }
}
