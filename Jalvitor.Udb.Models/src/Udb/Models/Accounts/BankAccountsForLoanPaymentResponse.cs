using System.Collections.Generic;
using System.Security.Principal;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Constructs all account categories for a given brand.
    /// </summary>
    public sealed class BankAccountsForLoanPaymentResponse
    {
        /// <summary>
        /// Same split as BankAccountsResponse but without Closed, since closed accounts cannot fund
        /// a payment.
        /// </summary>
        public IEnumerable<BankAccount> Internal { get; set; }

        public IEnumerable<BankAccount> External { get; set; }
    }
}
