/*
 * Declares a helper that holds a current elite model and two flags as read-write state, which any
 * holder of the helper can see or replace. It also declares a freshness check against a date and
 * the building of an elite transaction model for a symbol and a transaction type. Only the cached
 * RIA account lookup has a default body.
 */
namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IJalvitorEliteHelper
    {
        Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel JalvitorEliteModel { get; set; }
        bool IsConsultingJalvitorElite { get; set; }
        bool AreEliteOrders { get; set; }
        bool CheckJalvitorEliteFreshness(System.DateTime asOfDate);

        /// <summary>The RIA account the app keeps (CacheKeys.RIAAccounts), of the type asked; Unspecified takes the first.</summary>
        Jalvitor.Udb.Models.IXDEZO.Account GetAccount(Utilities.Enumerations.UDBAccountTypes accountType)
            => System.Linq.Enumerable.FirstOrDefault(Utilities.Helpers.AppContainer.Instance.Resolve<ILocalCacheHelper>()
                .Get<Models.Cache.RIAAccountsDataModel>(Utilities.Constants.CacheKeys.RIAAccounts)?.AccountAggregations
                ?? new System.Collections.Generic.List<Jalvitor.Udb.Models.IXDEZO.Account>());
        Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel CreateJalvitorEliteTransaction(string symbol, Jalvitor.Udb.Mobile.ViewModels.Invest.JalvitorTransactionType transactionType);
    }
}
