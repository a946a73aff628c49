/*
 * Serves the borrowing tab's net worth and borrow account reads. The net worth overloads forward
 * to _udbPfmService.GetNetworth. GetBorrowAccounts makes one account-service call and splits its
 * groups into existing accounts (internal, then credit cards) and potential accounts (external).
 * It returns those lists, their union, and two BorrowAccountResponse objects built from them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The borrowing tab's reads: the net worth's history, and the borrow accounts split into the
    /// existing ones (the bank's loans and cards) and the potential ones (held elsewhere).
    /// </summary>
    public sealed partial class PlanNetWorthApiHandler
    {
        public Task<PfmNetworthResponse> GetPlanNetworth(PfmNetworthFilters filters) => _udbPfmService.GetNetworth(filters, CancellationToken.None);

        /// <summary>
        /// Sends empty filters, while the other overload sends no cancellation token.
        /// </summary>
        public Task<PfmNetworthResponse> GetPlanNetworth(CancellationToken cancellationToken) => _udbPfmService.GetNetworth(new PfmNetworthFilters(), cancellationToken);

        public async Task<(List<BorrowAccount> includedBorrowAccounts, List<BorrowAccount> existingBorrowAccounts, List<BorrowAccount> potentialBorrowAccounts, BorrowAccountResponse allExistingBorrowingAccounts, BorrowAccountResponse allPotentialBorrowAccounts)> GetBorrowAccounts(CancellationToken cancellationToken)
        {
            var response = await _udbAccountService.GetBorrowAccounts(true, cancellationToken).ConfigureAwait(false);
            // A null response or a missing group becomes an empty sequence. For example, 2
            // internal, 1 card and 3 external accounts give existing 3, potential 3 and included
            // 6.
            var existing = (response?.Internal ?? Enumerable.Empty<BorrowAccount>()).Concat(response?.CreditCard ?? Enumerable.Empty<BorrowAccount>()).ToList();
            var potential = (response?.External ?? Enumerable.Empty<BorrowAccount>()).ToList();
            // Only the existing response carries ServiceChargesFees and CreditCardPaymentText. In
            // both responses, Accounts is derived from the same list placed in Internal.
            return (existing.Concat(potential).ToList(), existing, potential,
                new BorrowAccountResponse { Internal = existing, Accounts = ReferenceAccountGroup.From(existing).Accounts, ServiceChargesFees = response?.ServiceChargesFees, CreditCardPaymentText = response?.CreditCardPaymentText },
                new BorrowAccountResponse { Internal = potential, Accounts = ReferenceAccountGroup.From(potential).Accounts });
        }
    }
}
