using Jalvitor.Udb.Models.StopPayment;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>
    /// Stop payment contract. Accounts and stop payments are identified by int ids, and
    /// RemoveStopPayments needs both ids. Create, remove and extend return a string. By their
    /// summaries, an empty string means success and any other value is the error message to show.
    /// CreateStopPayments takes a validate flag before the stop payment itself.
    /// </summary>
    public interface IUdbStopPaymentService
    {
        /// <summary>
        /// Retrieve Stop Payments by accountId
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>The list of stop payment  </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<StopPayment>> GetStopPayments(int accountId, CancellationToken cancellationToken);

        /// <summary>
        /// Insert Stop Payments
        /// </summary>
        /// <param name="validate"></param>
        /// <param name="stopPayment"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>string empty if valid, If error, the error message</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> CreateStopPayments(bool validate, StopPayment stopPayment, CancellationToken cancellationToken);

        /// <summary>
        /// Remove Account Stop Payments
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="stopPaymentId"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>string empty if valid, If error, the error message</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> RemoveStopPayments(int accountId, int stopPaymentId, CancellationToken cancellationToken);

        /// <summary>
        /// Extend Stop Payments
        /// </summary>
        /// <param name="stopPayment"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>string empty if valid, if error, the error message</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<string> ExtendStopPayments(StopPayment stopPayment, CancellationToken cancellationToken);

    }
}
