using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Transactions;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    public interface ITransactionsApiHandler
    {
        Task<UdbTransactionsResponse> GetTransactionsAsync( UdbTransactionRequest request, CancellationToken cancellationToken );
        Task<bool> RecategorizeTransaction( RecategorizeTransactionRequest recategorizeTransactionRequest, CancellationToken cancellationToken );

        /// <summary>
        /// The activity of the invest account the request names (its AccountNumber); IsSuccessful
        /// tells whether the back end answered.
        /// </summary>
        Task<UdbTransactionsResponse> ListInvestTransactionsAsync(UdbTransactionRequest request);
    }
}
