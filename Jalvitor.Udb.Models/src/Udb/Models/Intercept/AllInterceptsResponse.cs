/*
 * Gathers several intercept results in one response: nullable flags, account lists by kind, and
 * the errors raised while processing them.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Interceptor;

namespace Jalvitor.Udb.Models.Intercept
{
    public sealed class AllInterceptsResponse
    {
        /// <summary>
        /// These flags are nullable, so a flag left null reads differently from an explicit false.
        /// </summary>
        public bool? HaveSecurityQuestions { get; set; }
        public bool? IsUserInfoOutdated { get; set; }
        public IEnumerable<AccountsToBeFundedResponse> AccountsToBeFunded { get; set; }
        public IEnumerable<DormantAccountResponse> DormantAccounts { get; set; }
        public IEnumerable<AccountWithPendingMicrodeposit> PendingMicrodeposit { get; set; }
        public IEnumerable<InterceptError> ProcessingErrors { get; set; }
    }
}
