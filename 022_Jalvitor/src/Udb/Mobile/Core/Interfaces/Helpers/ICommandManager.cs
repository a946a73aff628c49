using System;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// Queues the loads of cached data models.
    /// </summary>
    public interface ICommandManager
    {
        void EnqueueCommand<TDataModel, TModel>(Func<Task<TModel>> loadApiData, string cacheKey, CancellationToken cancellationToken, CommandManagerType type)
            where TDataModel : IDataModel<TModel>;
    }
}
