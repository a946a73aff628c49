namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IDebitCardManagementHelper
    {
        /// <summary>The first debit card of the account (by its resource id), null when it holds none.</summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.DebitCards.DebitCard> LoadDebitCardWithAccountId(string accountId);

    }
}
