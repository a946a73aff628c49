/*
 * Builds Xamarin.Forms commands for view models, runs tasks with their exceptions routed to the
 * base helper, queues data-loading commands and opens routes through the navigation service.
 * Commands made from parameter-taking delegates first store their parameter in _parameter, which
 * GetParameter later reads back; the parameterless async commands leave it untouched.
 * EnqueueCommand only wraps its arguments in an ExecuteCommandModel and adds that to the injected
 * ICommandQueue.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Model;
using System.Threading.Tasks;
using System;
using System.Threading;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    public sealed class CommandManager : BaseHelper, ICommandManager
    {
        #region Members

        /// <summary>
        /// How the helpers' calls run. In offline mode a call's result is kept even when its caller
        /// cancelled in the meantime.
        /// </summary>
        public static bool ShouldRunOfflineMode { get; set; }

        private readonly ILocalStorageManager _localStorageManager;
        private readonly ICommandQueue _commandQueue;

        public CommandManager(IErrorService errorService, ILocalStorageManager localStorageManager, ICommandQueue commandQueue)
            : base(errorService)
        {
            _localStorageManager = localStorageManager;
            _commandQueue = commandQueue;
        }
        private TimeSpan? _cachedModelLifeSpanForRead;

        #endregion

        #region Data Service Operations Methods

        /// <summary>
        /// The async lambda becomes the command's synchronous Action, so Execute returns at the
        /// first await and the command does not observe the task.
        /// </summary>
        public System.Windows.Input.ICommand CreateCommand(Func<Task> execute)
            => new Xamarin.Forms.Command(async () => await execute());

        /// <summary>A command running the action, or the task, on its parameter (as CreateCommand makes it).</summary>
        public System.Windows.Input.ICommand GetCommand(Action<object> execute) => CreateCommand(execute);
        public System.Windows.Input.ICommand GetCommand(Func<object, Task> execute) => CreateCommand<object>(execute);

        /// <summary>
        /// _parameter is set before execute runs, so the action itself can already read it through
        /// GetParameter.
        /// </summary>
        public System.Windows.Input.ICommand CreateCommand(Action<object> execute)
            => new Xamarin.Forms.Command(parameter => { _parameter = parameter; execute(parameter); });

        public System.Windows.Input.ICommand CreateCommand<T>(Func<T, Task> execute)
            => new Xamarin.Forms.Command<T>(async parameter => { _parameter = parameter; await execute(parameter); });

        public System.Windows.Input.ICommand CreateCommand<T>(Action<T> execute)
            => new Xamarin.Forms.Command<T>(parameter => { _parameter = parameter; execute(parameter); });

        /// <summary>The parameter the last command made here ran with (a tapped row), kept for the screen it opens.</summary>
        private object _parameter;

        /// <summary>
        /// Returns default (null for reference types, zero for numbers) when no command has run yet
        /// or the last parameter is not a T; for example, a stored string asked for as int gives 0.
        /// </summary>
        public T GetParameter<T>() => _parameter is T parameter ? parameter : default;

        public void EnqueueCommand<TDataModel, TModel>(Func<Task<TModel>> loadApiData,
                                                       string cacheKey,
                                                       CancellationToken cancellationToken,
                                                       CommandManagerType type)
            where TDataModel : IDataModel<TModel>
        {
            // The model is only added to the queue here; this call loads and caches nothing.
            _commandQueue.AddItem(new ExecuteCommandModel<TDataModel, TModel>(
                                    loadApiData,
                                    cacheKey,
                                    true,
                                    cancellationToken,
                                    type));
        }

        public async Task ExecuteAsyncTask(Func<Task> execute, string name)
        {
            try
            {
                await execute();
            }
            catch (Exception exception)
            {
                // The exception is not rethrown here; name labels it for HandleBaseException, so
                // what the caller's await sees depends on that handler alone.
                HandleBaseException(exception, name);
            }
        }

        public System.Windows.Input.ICommand CreateAsyncCommand(Func<Task> execute) => CreateCommand(execute);
        #endregion

        /// <summary>
        /// The command's route is what follows the scheme (the case kept); the app's navigation
        /// opens it, as it reports a route no page is registered for.
        /// </summary>
        public System.Collections.Generic.IReadOnlyDictionary<ClickEventSourceType, int> ClickExecutionIntervalInMilliseconds { get; }
            = new System.Collections.Generic.Dictionary<ClickEventSourceType, int> { [ClickEventSourceType.HamburgerMenuLogout] = 1000 };

        public Task RunCommand(string command, System.Collections.Generic.IDictionary<string, object> parameters = null)
        {
            var schemeEnd = command.IndexOf("://", StringComparison.Ordinal);
            var route = schemeEnd < 0 ? command : command.Substring(schemeEnd + 3);
            return Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>()
                .PushAsync(route, parameters ?? new System.Collections.Generic.Dictionary<string, object>());
        }
    }
}
