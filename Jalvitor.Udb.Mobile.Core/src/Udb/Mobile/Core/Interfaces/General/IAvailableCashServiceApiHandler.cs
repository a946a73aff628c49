namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface IAvailableCashServiceApiHandler
    {
        /// <summary>The cash an RIA account holds, ready to move or invest.</summary>
        System.Threading.Tasks.Task<Jalvitor.Udb.Models.IXDEZO.AvailableCashModel> GetAvailableCashAsync(string accountNumber, System.Threading.CancellationToken cancelationToken = default(System.Threading.CancellationToken));

        /// <summary>The request's answer: the available cash of the account it names.</summary>
        async System.Threading.Tasks.Task<T> GetAsync<T>(Jalvitor.Udb.Models.IXDEZO.AvailableCashRequest request) where T : class
            => await GetAvailableCashAsync(request?.AccountNumber) as T;
    }
}
