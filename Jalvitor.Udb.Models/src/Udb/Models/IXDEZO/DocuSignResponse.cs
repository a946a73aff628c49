using System.Collections.Generic;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// An agreement signed: the address where the member still confirms their identity (none when nothing is left to do).
    /// </summary>
    public sealed class DocuSignResponse
    {
        public string AccessAgreementUrl { get; set; }
    }

    /// <summary>The member's accounts an agreement's withdrawals may come from (their numbers).</summary>
    public sealed class MemberInformation
    {
        public List<string> WithdrawalBalanceAccounts { get; set; }
    }
}
