using System.Collections.Generic;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    /// <summary>
    /// The accounts (by XREF) whose milestones are asked for.
    /// </summary>
    public sealed class GetMilestonesFromAccountsRequest
    {
        public List<string> XREFs { get; set; }
    }
}
