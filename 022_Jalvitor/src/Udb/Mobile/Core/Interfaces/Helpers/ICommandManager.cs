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

        /// <summary>
        /// The screens' commands: awaited work, or an action on the command parameter (typed or not).
        /// </summary>
        System.Windows.Input.ICommand CreateCommand(Func<Task> execute);
        System.Windows.Input.ICommand CreateCommand(Action<object> execute);
        System.Windows.Input.ICommand CreateCommand<T>(Func<T, Task> execute);
        System.Windows.Input.ICommand CreateCommand<T>(Action<T> execute);
        /// <summary>
        /// Runs the work; a failure is reported under the given name instead of being raised.
        /// </summary>
        Task ExecuteAsyncTask(Func<Task> execute, string name);
        /// <summary>
        /// The same command as CreateCommand, under the name the screens also call.
        /// </summary>
        System.Windows.Input.ICommand CreateAsyncCommand(Func<Task> execute);
    }
}
