using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Models.AccountAggregation;
using System.Collections.Generic;

namespace Jalvitor.Elrilia.Models.AccountAggregation
{
    public sealed class ElriliaAuthResponse
    {
        /// <summary>
        /// Result of a sign-in. MfaRequired marks whether another round of multi-factor input must
        /// follow.
        /// </summary>
        public ElriliaAuthInstitution AuthInstitution { set; private get; }
        public bool MfaRequired { set; private get; }
        public IEnumerable<ExternalAccount> ExternalAccounts { set; private get; }
        /// <summary>
        /// The connection's status, in the words of the aggregated accounts' ConnectionStatus
        /// (Pending, Connected, Errors).
        /// </summary>
        public string AuthStatus { get; set; }
    }
}
