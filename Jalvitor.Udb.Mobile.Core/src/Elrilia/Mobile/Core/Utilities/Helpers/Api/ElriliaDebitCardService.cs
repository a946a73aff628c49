/*
 * Puts three injected back-end clients behind IElriliaDebitCardService. The activation phone
 * numbers and the activation go straight to the debit card service. The card lookup first reads
 * the bank accounts, then asks the debit cards handler for the accounts that match. The activation
 * reference is built locally from an environment setting, with no network call. The class keeps no
 * state besides the three clients, so its calls need no order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Elrilia.Models;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.DebitCards;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers.Api
{
    /// <summary>
    /// The debit card activation over the bank's debit card service: the activation numbers it gives,
    /// the cards of the user's account that ends with the digits given, a card made active
    /// (activateOrDeactivate), and the bank's activation page on the back end's address.
    /// </summary>
    public sealed class ElriliaDebitCardService : IElriliaDebitCardService
    {
        /// <summary>
        /// Set once by the constructor and only read after that.
        /// </summary>
        private readonly IUdbDebitCardService _debitCardService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;

        public ElriliaDebitCardService(IUdbDebitCardService debitCardService, IAccountApiHandler accountApiHandler, IDebitCardsApiHandler debitCardsApiHandler)
        {
            _debitCardService = debitCardService;
            _accountApiHandler = accountApiHandler;
            _debitCardsApiHandler = debitCardsApiHandler;
        }

        /// <summary>
        /// Hands back the debit card service's task as it is, without awaiting it, and the call
        /// cannot be cancelled.
        /// </summary>
        public Task<DebitCardActivationPhoneNumbersResponse> GetDebitCardActivationPhoneNumbers(string accountLastFour)
            => _debitCardService.GetDebitCardActivationNumbers(CancellationToken.None);

        public async Task<IEnumerable<DebitCard>> GetDebitCardsByAccountNumber(string accountLastFour)
        {
            // A null answer or a null AccountsAll becomes an empty list, so the lookup below
            // simply finds nothing.
            var accounts = (await _accountApiHandler.GetBankAccounts(false))?.AccountsAll ?? new List<Jalvitor.Udb.Models.Accounts.BankAccount>();
            // Matches by suffix with an ordinal compare. For 1234, the numbers 0001234 and 991234
            // both match, so several accounts can add cards. Accounts with no number are skipped,
            // and an empty accountLastFour matches every numbered account.
            var ids = accounts.Where(a => a.AccountNumber != null && a.AccountNumber.EndsWith(accountLastFour, StringComparison.Ordinal)).Select(a => a.Id).ToArray();
            // With no match the method returns here, so the debit cards handler is never called
            // with an empty id list.
            if (ids.Length == 0)
                return Enumerable.Empty<DebitCard>();
            // GetDebitCardsFunction returns a delegate; the trailing () calls it and its task is
            // awaited.
            var response = await _debitCardsApiHandler.GetDebitCardsFunction(ids, null, null, CancellationToken.None)();
            // Flattens the cards of every matched account into one list. A null response, a null
            // AccountDebitCards or a null card list for one account adds nothing rather than
            // throwing.
            return response?.AccountDebitCards?.SelectMany(a => a.DebitCards ?? Enumerable.Empty<DebitCard>()).ToList() ?? new List<DebitCard>();
        }

        public async Task<DebitCardActivationResult> ActivateDebitCard(int account, string duplicateNumber, string accountNumber)
        {
            // BlockCard is called with the flag true. The result counts as success only when a
            // card comes back and that card is not blocked.
            var card = await _debitCardService.BlockCard(account, duplicateNumber, true, CancellationToken.None);
            // The message is the returned card's type and last four digits, or the duplicate
            // number when no card or no such text came back.
            return new DebitCardActivationResult { Success = card != null && !card.IsBlocked, Message = card?.DebitCardTypeAndLastFourNumbers ?? duplicateNumber };
        }

        /// <summary>
        /// Uses the backend address setting, or the default address when the variable is unset. A
        /// trailing slash is trimmed first so the join has one slash. Version and flow are escaped,
        /// so spaces or ampersands in them stay inside their own parameter.
        /// </summary>
        public Task<DebitCardActivationReference> GetExternalDebiCardActivationReference(string version, string flow)
            => Task.FromResult(new DebitCardActivationReference
            {
                ReferenceUrl = (Environment.GetEnvironmentVariable(Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.BackendAddressSetting)
                    ?? Jalvitor.Udb.Mobile.Core.Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/')
                    + $"/DebitCardActivationReference?version={Uri.EscapeDataString(version)}&flow={Uri.EscapeDataString(flow)}"
            });
    }
}
