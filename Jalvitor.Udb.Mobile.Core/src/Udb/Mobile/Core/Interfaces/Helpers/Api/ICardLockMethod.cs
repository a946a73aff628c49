using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// The lock the wallet sheet puts on the user's card: "Temporary Lock" locks it, any other
    /// status unlocks it.
    /// </summary>
    public interface ICardLockMethod
    {
        Task<bool> UpdateMobileCardLockStatus(CardLockModel cardLock, bool notify);
    }

    /// <summary>The card's lock status as the wallet sheet asks for it.</summary>
    public sealed class CardLockModel
    {
        public const string TemporaryLock = "Temporary Lock";

        public string CardStatus { get; set; }
    }

    /// <summary>
    /// The wallet's card is the first debit card of the user's accounts; it is locked or unlocked
    /// through the debit card management's freeze, only when its state differs from the one asked.
    /// The answer says whether a card was found.
    /// </summary>
    public sealed class CardLockMethod : ICardLockMethod
    {
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IDebitCardManagementHelper _debitCardManagementHelper;

        public CardLockMethod(IAccountApiHandler accountApiHandler, IDebitCardManagementHelper debitCardManagementHelper)
        {
            _accountApiHandler = accountApiHandler;
            _debitCardManagementHelper = debitCardManagementHelper;
        }

        public async Task<bool> UpdateMobileCardLockStatus(CardLockModel cardLock, bool notify)
        {
            var locked = cardLock?.CardStatus == CardLockModel.TemporaryLock;
            var accounts = (await _accountApiHandler.GetBankAccounts(false))?.Internal ?? Enumerable.Empty<Jalvitor.Udb.Models.Accounts.BankAccount>();
            foreach (var account in accounts)
            {
                var card = await _debitCardManagementHelper.LoadDebitCardWithAccountId(account.ResourceId);
                if (card == null)
                    continue;
                if (card.IsTemporaryFrozen != locked)
                    await _debitCardManagementHelper.ToggleFreezeSelectedDebitCardAsync(card, true, System.Guid.NewGuid().ToString());
                return true;
            }
            return false;
        }
    }
}
