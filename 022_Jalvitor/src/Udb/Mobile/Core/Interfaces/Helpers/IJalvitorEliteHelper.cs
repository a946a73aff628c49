namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IJalvitorEliteHelper
    {
        Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel JalvitorEliteModel { get; set; }
        bool IsConsultingJalvitorElite { get; set; }
        bool AreEliteOrders { get; set; }
        bool CheckJalvitorEliteFreshness(System.DateTime asOfDate);
        Jalvitor.Udb.Mobile.Core.Models.Observable.JalvitorEliteModel CreateJalvitorEliteTransaction(string symbol, Jalvitor.Udb.Mobile.ViewModels.Invest.JalvitorTransactionType transactionType);
    }
}
