using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Utilities.Commands
{
    public sealed class AsyncCommand : Xamarin.CommunityToolkit.ObjectModel.AsyncCommand
    {
        public AsyncCommand(Func<Task> execute) : base(execute) { }

        /// <summary>
        /// The action runs synchronously before the already completed task is returned, so the
        /// caller waits for all of its work.
        /// </summary>
        public AsyncCommand(Action execute) : base(() => { execute(); return Task.CompletedTask; }) { }

        /// <summary>
        /// The parameter is never forwarded: the wrapped delegate always receives null, whatever
        /// the command is executed with.
        /// </summary>
        public AsyncCommand(Func<object, Task> execute) : base(() => execute(null)) { }

        /// <summary>
        /// Runs synchronously and always receives null in place of the command parameter.
        /// </summary>
        public AsyncCommand(Action<object> execute) : base(() => { execute(null); return Task.CompletedTask; }) { }

        public AsyncCommand(Func<object, Task> execute, bool allowsMultipleExecutions) : base(() => execute(null), allowsMultipleExecutions: allowsMultipleExecutions) { }

        /// <summary>
        /// A second execution that starts within the interval of the last one is ignored.
        /// </summary>
        public AsyncCommand(Func<Task> execute, int clickIntervalInMilliseconds) : this(Spaced(execute, clickIntervalInMilliseconds)) { }

        static Func<Task> Spaced(Func<Task> execute, int intervalInMilliseconds)
        {
            var last = DateTime.MinValue;
            return () =>
            {
                if ((DateTime.UtcNow - last).TotalMilliseconds < intervalInMilliseconds)
                    return Task.CompletedTask;
                last = DateTime.UtcNow;
                return execute();
            };
        }

        /// <summary>
        /// Enabled while the awaited check answers true (a check not answered yet leaves it enabled);
        /// a second execution waits for the first unless multiple executions are allowed.
        /// </summary>
        public AsyncCommand(Func<Task> execute, Func<object, Task<bool>> canExecute, bool allowsMultipleExecutions)
            : base(execute, parameter => { var check = canExecute(parameter); return !check.IsCompleted || check.Result; }, allowsMultipleExecutions: allowsMultipleExecutions) { }

        /// <summary>The work runs through the executor given (the command manager's), handed the parameter (always null, as above).</summary>
        public AsyncCommand(Func<Func<object, Task>, object, Task> executor, Func<object, Task> execute) : base(() => executor(execute, null)) { }

        public AsyncCommand(Func<Func<object, Task>, object, Task> executor, Func<Task> execute) : base(() => executor(_ => execute(), null)) { }

        public static AsyncCommand Create(Func<Task> execute) => new AsyncCommand(execute);

        /// <summary>A command of a method that returns nothing (it runs and completes at once).</summary>
        public static AsyncCommand Create(Action execute) => new AsyncCommand(() => { execute(); return Task.CompletedTask; });
    }
}
