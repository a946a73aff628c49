using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Client.Services.Base
{
    /// <summary>
    /// A service's lists of one kind, read by their filters: the list's route takes the filters and
    /// answers the list (PFM transactions: udb/pfm/get-pfm-transactions).
    /// </summary>
    public partial class UdbServiceBase
    {
        private static readonly Dictionary<Type, string> RepositoryRoutes = new Dictionary<Type, string>
        {
            [typeof(PfmTransactionsFilters)] = "udb/pfm/get-pfm-transactions"
        };

        public UdbRepository<TResponse, TFilters> GetRepository<TResponse, TFilters>(TFilters filters)
            => new UdbRepository<TResponse, TFilters>(filters, async (body, cancellationToken) =>
            {
                var response = await Client.PostAsync(RepositoryRoutes[typeof(TFilters)], GetJsonHttpContent(body), cancellationToken);
                return await response.GetModelFromResponseAsync<TResponse>();
            });
    }
}

namespace Jalvitor.Udb.Client.Services
{
    /// <summary>A list read by its filters through its service.</summary>
    public sealed class UdbRepository<TResponse, TFilters>
    {
        private readonly TFilters _filters;
        private readonly Func<TFilters, CancellationToken, Task<TResponse>> _read;

        public UdbRepository(TFilters filters, Func<TFilters, CancellationToken, Task<TResponse>> read)
        {
            _filters = filters;
            _read = read;
        }

        public Task<TResponse> GetList(CancellationToken cancellationToken = default) => _read(_filters, cancellationToken);
    }
}
