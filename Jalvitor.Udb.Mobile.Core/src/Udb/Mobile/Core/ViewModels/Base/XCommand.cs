using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Base
{
    /// <summary>
    /// The sheets' command: runs the given action each time it is executed.
    /// </summary>
    public sealed class XCommand : Command
    {
        public XCommand(Action execute) : base(execute)
        {
        }
    }

    /// <summary>
    /// The sheets' command that hands the bound parameter to the action.
    /// </summary>
    public sealed class XCommand<T> : Command
    {
        public XCommand(Action<T> execute) : base(parameter => execute((T)parameter))
        {
        }
    }
}
