namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IDebitCardManagementHelper
    {
        /// <summary>The first debit card of the account (by its resource id), null when it holds none.</summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.DebitCards.DebitCard> LoadDebitCardWithAccountId(string accountId);

        /// <summary>The account's cards, as the back end groups them by account.</summary>
        System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.DebitCards.AccountDebitCard>> LoadAccountDebitCardsAsync(int accountId);

        /// <summary>Locks the card, or unlocks it when it is locked (the switch is on for both); the card takes the back end's answer.</summary>
        System.Threading.Tasks.Task ToggleFreezeSelectedDebitCardAsync(Jalvitor.Udb.Models.DebitCards.DebitCard debitCard, bool isSwitchOn, string correlationId);

    }
}
