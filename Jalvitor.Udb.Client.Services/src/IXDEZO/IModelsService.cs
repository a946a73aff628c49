using Jalvitor.Udb.Models.IXDEZO;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Client.Services.IXDEZO
{
    /// <summary>
    /// Models for an account with their weights. By default it sorts by weight, descending, and a
    /// null limit returns every model.
    /// </summary>
    public interface IModelsService
    {
        /// <summary>
        /// Retrieves a list of models associated to an account, as well as its weight
        /// </summary>
        /// <param name="accountNumber">The account number to retrieve the models for</param>
        /// <param name="sortBy">The sort type</param>
        /// <param name="sortDirection">The sort direction, can only be ascending or descending</param>
        /// <param name="limit">The limit of models to fetch, if undefined fetches all</param>
        /// <param name="cancellationToken">Token to cancel the async operation</param>
        /// <returns>IEnumerable<ModelResponse></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<IEnumerable<Udb.Models.IXDEZO.Models>> GetModelsSummary(string accountNumber, CancellationToken cancellationToken, ModelSortType sortBy = ModelSortType.Weight, SortDirection sortDirection = SortDirection.Desc, int? limit = null);
    }
}
