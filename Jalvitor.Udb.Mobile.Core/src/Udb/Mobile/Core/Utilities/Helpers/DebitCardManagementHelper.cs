/*
 * Fetches an account's debit cards through the debit cards API handler and sends freeze changes
 * for a card back to it. Both load methods call the handler's GetDebitCardsFunction, which returns
 * a delegate that is invoked at once. The freeze method copies the handler's answer onto the card
 * it was given, then signals the manage-card view model's static reload action.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Models.DebitCards;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The debit cards of an account, through the debit cards handler.
    /// </summary>
    public sealed class DebitCardManagementHelper : IDebitCardManagementHelper
    {
        private readonly IDebitCardsApiHandler _debitCardsApiHandler;

        public DebitCardManagementHelper(IDebitCardsApiHandler debitCardsApiHandler) => _debitCardsApiHandler = debitCardsApiHandler;

        public async Task<DebitCard> LoadDebitCardWithAccountId(string accountId)
        {
            // An account id that is not an integer returns null without calling the handler.
            if (!int.TryParse(accountId, out var id))
                return null;
            var response = await _debitCardsApiHandler.GetDebitCardsFunction(new[] { id }, null, null, CancellationToken.None)();
            // Null account or card lists count as empty, so this yields the first card across all
            // accounts, or null when there is none.
            return response?.AccountDebitCards?.SelectMany(a => a.DebitCards ?? Enumerable.Empty<DebitCard>()).FirstOrDefault();
        }

        public async Task<System.Collections.Generic.IEnumerable<AccountDebitCard>> LoadAccountDebitCardsAsync(int accountId)
            => (await _debitCardsApiHandler.GetDebitCardsFunction(new[] { accountId }, null, null, CancellationToken.None)()).AccountDebitCards;

        public async Task ToggleFreezeSelectedDebitCardAsync(DebitCard debitCard, bool isSwitchOn, string correlationId)
        {
            var changed = await _debitCardsApiHandler.ChangeFreezeCardAsync(debitCard.AccountId, debitCard.CardNumberMask, debitCard.IsTemporaryFrozen, CancellationToken.None);
            // The card is updated before the reload action runs, so the reload sees the new freeze
            // state; Status is also copied into DisplayStatus.
            debitCard.IsTemporaryFrozen = changed.IsTemporaryFrozen;
            debitCard.Status = changed.Status;
            debitCard.DisplayStatus = changed.Status;
            // Nothing happens here when no reload action has been set.
            Jalvitor.Udb.Mobile.ViewModels.DebitCards.ManageDebitCardViewModel.LoadCardInformationAction?.Invoke();
        }
    }
}
