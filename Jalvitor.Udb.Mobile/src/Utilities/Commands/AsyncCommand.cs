using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Utilities.Commands
{
    public sealed class AsyncCommand : Xamarin.CommunityToolkit.ObjectModel.AsyncCommand, System.Windows.Input.ICommand
    {
        /// <summary>
        /// The parameter of the execution being started, which the parameterized delegates read; null for the others.
        /// </summary>
        readonly object[] _parameter;

        public AsyncCommand(Func<Task> execute) : base(execute) { }

        /// <summary>
        /// The action runs synchronously before the already completed task is returned, so the
        /// caller waits for all of its work.
        /// </summary>
        public AsyncCommand(Action execute) : base(() => { execute(); return Task.CompletedTask; }) { }

        /// <summary>
        /// The wrapped delegate receives the parameter the command is executed with.
        /// </summary>
        public AsyncCommand(Func<object, Task> execute) : this(execute, true) { }

        /// <summary>
        /// Runs synchronously and receives the command parameter.
        /// </summary>
        public AsyncCommand(Action<object> execute) : this(parameter => { execute(parameter); return Task.CompletedTask; }) { }

        public AsyncCommand(Func<object, Task> execute, bool allowsMultipleExecutions) : this(new object[1], execute, allowsMultipleExecutions) { }

        AsyncCommand(object[] parameter, Func<object, Task> execute, bool allowsMultipleExecutions) : base(() => execute(parameter[0]), allowsMultipleExecutions: allowsMultipleExecutions) => _parameter = parameter;

        /// <summary>
        /// The delegate is started, and reads the parameter, before the base's Execute first waits.
        /// </summary>
        public new void Execute(object parameter)
        {
            if (_parameter != null)
                _parameter[0] = parameter;
            base.Execute(parameter);
        }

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

        /// <summary>The work runs through the executor given (the command manager's), handed the parameter.</summary>
        public AsyncCommand(Func<Func<object, Task>, object, Task> executor, Func<object, Task> execute) : this(parameter => executor(execute, parameter)) { }

        public AsyncCommand(Func<Func<object, Task>, object, Task> executor, Func<Task> execute) : base(() => executor(_ => execute(), null)) { }

        public static AsyncCommand Create(Func<Task> execute) => new AsyncCommand(execute);

        /// <summary>A command of a method that returns nothing (it runs and completes at once).</summary>
        public static AsyncCommand Create(Action execute) => new AsyncCommand(() => { execute(); return Task.CompletedTask; });
    }
}
