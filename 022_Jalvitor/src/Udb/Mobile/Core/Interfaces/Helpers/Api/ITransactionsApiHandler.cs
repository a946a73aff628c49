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
        /// <summary>The transactions of one bank account (its pending ones too), with the answer's status.</summary>
        Task<UdbTransactionsResponse> GetTransactions(Jalvitor.Udb.Models.Accounts.BankAccount account, bool includePending);
        Task<bool> RecategorizeTransaction( RecategorizeTransactionRequest recategorizeTransactionRequest, CancellationToken cancellationToken );

        /// <summary>
        /// The activity of the invest account the request names (its AccountNumber); IsSuccessful
        /// tells whether the back end answered.
        /// </summary>
        Task<UdbTransactionsResponse> ListInvestTransactionsAsync(UdbTransactionRequest request);
    }
}
