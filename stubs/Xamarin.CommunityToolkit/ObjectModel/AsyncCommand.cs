// Stand-in for Xamarin.CommunityToolkit's AsyncCommand (package not served here): only the members this app calls.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    /// <summary>
    /// Shared state of the asynchronous commands: the can-execute test, the running flag that
    /// blocks a second run when multiple executions are not allowed, and the exception hand-off.
    /// </summary>
    public abstract class BaseAsyncCommand<TExecute> : ICommand
    {
        readonly Func<TExecute, Task> _execute;
        readonly Func<object, bool> _canExecute;
        readonly Action<Exception> _onException;
        readonly bool _continueOnCapturedContext;
        int _executionCount;

        protected BaseAsyncCommand(Func<TExecute, Task> execute, Func<object, bool> canExecute, Action<Exception> onException,
            bool continueOnCapturedContext, bool allowsMultipleExecutions)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute ?? (_ => true);
            _onException = onException;
            _continueOnCapturedContext = continueOnCapturedContext;
            AllowsMultipleExecutions = allowsMultipleExecutions;
        }

        public event EventHandler CanExecuteChanged;

        public bool AllowsMultipleExecutions { get; }

        /// <summary>
        /// True while at least one run has not finished.
        /// </summary>
        public bool IsExecuting => _executionCount > 0;

        public bool CanExecute(object parameter) =>
            (AllowsMultipleExecutions || !IsExecuting) && _canExecute(parameter);

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// Starts the delegate without waiting for it. An exception goes to onException when one
        /// was given; otherwise it is rethrown.
        /// </summary>
        public async void Execute(object parameter)
        {
            try
            {
                await ExecuteCore(ConvertParameter(parameter)).ConfigureAwait(_continueOnCapturedContext);
            }
            catch (Exception ex) when (_onException != null)
            {
                _onException(ex);
            }
        }

        protected async Task ExecuteCore(TExecute parameter)
        {
            _executionCount++;
            if (!AllowsMultipleExecutions && _executionCount == 1)
                RaiseCanExecuteChanged();
            try
            {
                await _execute(parameter).ConfigureAwait(_continueOnCapturedContext);
            }
            finally
            {
                _executionCount--;
                if (!AllowsMultipleExecutions && _executionCount == 0)
                    RaiseCanExecuteChanged();
            }
        }

        static TExecute ConvertParameter(object parameter)
        {
            if (parameter is null)
                return default;
            if (parameter is TExecute typed)
                return typed;
            throw new InvalidCommandParameterException(typeof(TExecute), parameter.GetType());
        }
    }

    /// <summary>
    /// ICommand over a Task-returning delegate without a parameter.
    /// </summary>
    public class AsyncCommand : BaseAsyncCommand<object>
    {
        public AsyncCommand(Func<Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null,
            bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : base(Wrap(execute), canExecute, onException, continueOnCapturedContext, allowsMultipleExecutions)
        {
        }

        /// <summary>
        /// Runs the delegate and returns its task; exceptions reach the caller.
        /// </summary>
        public Task ExecuteAsync() => ExecuteCore(null);

        static Func<object, Task> Wrap(Func<Task> execute)
        {
            if (execute == null)
                throw new ArgumentNullException(nameof(execute));
            return _ => execute();
        }
    }

    /// <summary>
    /// ICommand over a Task-returning delegate that takes the command parameter as T.
    /// </summary>
    public class AsyncCommand<T> : BaseAsyncCommand<T>
    {
        public AsyncCommand(Func<T, Task> execute, Func<object, bool> canExecute = null, Action<Exception> onException = null,
            bool continueOnCapturedContext = false, bool allowsMultipleExecutions = true)
            : base(execute, canExecute, onException, continueOnCapturedContext, allowsMultipleExecutions)
        {
        }

        /// <summary>
        /// Runs the delegate with the parameter and returns its task; exceptions reach the caller.
        /// </summary>
        public Task ExecuteAsync(T parameter) => ExecuteCore(parameter);
    }

    /// <summary>
    /// Thrown when a command receives a parameter that is not of its parameter type.
    /// </summary>
    public class InvalidCommandParameterException : Exception
    {
        public InvalidCommandParameterException(Type expectedType, Type actualType)
            : base($"Invalid type for parameter. Expected Type {expectedType}, but received Type {actualType}")
        {
        }
    }
}
