/*
 * Declares the transaction details handler contract: the base handler interface's members plus a
 * cancellable fetch of UDB categories.
 */
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api
{
    /// <summary>
    /// Account Transactions Helper Interface
    /// </summary>
    public interface IAccountTransactionsDetailsApiHandler : IBaseAccountTransactionsDetailsApiHandler
    {
        #region Methods

        /// <summary>
        /// AccountTransactionsDetailsApiHandler answers a failed fetch with an empty response.
        /// </summary>
        Task<UdbCategoryResponse> GetUdbCategoriesAsync(CancellationToken cancellationToken = default(CancellationToken));

        #endregion
    }
}
