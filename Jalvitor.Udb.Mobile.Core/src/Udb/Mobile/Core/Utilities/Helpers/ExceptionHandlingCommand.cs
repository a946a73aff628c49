using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// A command that runs its action and hands any exception the action throws to its error
    /// action.
    /// </summary>
    public sealed class ExceptionHandlingCommand : ICommand
    {
        private readonly Func<object, Task> _execute;
        private readonly Func<Exception, Task> _onError;

        public ExceptionHandlingCommand(Func<object, Task> execute, Func<Exception, Task> onError)
        {
            _execute = execute;
            _onError = onError;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public async void Execute(object parameter)
        {
            try
            {
                await _execute(parameter);
            }
            catch (Exception ex)
            {
                await _onError(ex);
            }
        }
    }
}
