using Jalvitor.Udb.Models.IXDEZO;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Orders for an account. modelId, limit and both dates are nullable and positional, so each
    /// must be passed explicitly, even as null, before the token.
    /// </summary>
    public interface IOrdersService
    {
        ///<summary>
        /// Gets orders for account of type TodaysOrders
        /// </summary>
        /// <param name="accountNumber">The account number</param>
        /// <param name="modelId">The model ids whose orders are wanted</param>
        /// <param name="limit">The limit of orders to fetch</param>
        /// <param name="startDate">The start date of the order </param>
        /// <param name="endDate">The end date of the order</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>Orders</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Orders>> GetOrders(string accountNumber, int? modelId, int? limit, DateTime? startDate, DateTime? endDate, CancellationToken cancellationToken);
    }
}
