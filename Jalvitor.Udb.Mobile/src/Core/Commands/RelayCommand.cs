using System;

namespace Jalvitor.Udb.Mobile.Core.Commands
{
    /// <summary>
    /// A command that runs an action, always able to run.
    /// </summary>
    public sealed class RelayCommand : Xamarin.Forms.Command
    {
        public RelayCommand(Action execute) : base(execute)
        {
        }

        /// <summary>A command that runs an action on its parameter (the SSN step's form).</summary>
        public RelayCommand(Action<object> execute) : base(execute)
        {
        }
    }

    /// <summary>
    /// A command that runs an action on its parameter, always able to run.
    /// </summary>
    public sealed class RelayCommand<T> : Xamarin.Forms.Command
    {
        public RelayCommand(Action<T> execute) : base(parameter => execute((T)parameter)) { }
    }
}
