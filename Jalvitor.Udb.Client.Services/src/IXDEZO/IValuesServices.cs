/*
 * Declares an asynchronous lookup of an account's total value, optionally narrowed by a model id.
 */
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.IXDEZO;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    public interface IValuesServices
    {
        /// <summary>
        /// The model id defaults to null here, while ValueByAccountNumber requires it before the
        /// token.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ValueModel> GetTotalValue(
            string accountNumber,
            CancellationToken cancellationToken,
            int? modelId = null);

        /// <summary>
        /// The total value as ValuesServices names it (GetTotalValue forwards here).
        /// </summary>
        Task<ValueModel> ValueByAccountNumber(string accountNumber, int? modelId, CancellationToken cancellationToken);
    }
}
