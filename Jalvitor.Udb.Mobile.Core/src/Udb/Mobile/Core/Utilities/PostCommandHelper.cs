using System;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// Hands a screen's choice back to the screen that asked for it, through the callback command
    /// it was given: the kind of row, the list it was picked from and the value.
    /// </summary>
    public static class PostCommandHelper
    {
        /// <summary>
        /// Runs the callback with the choice at once on the main thread, else posts it there; a
        /// missing callback, or one that refuses the choice, is left alone.
        /// </summary>
        public static void RunOrPostCommand(ICommand command, AddEditListType type, SelectionListType listType, object value)
        {
            var choice = Tuple.Create(type, listType, value);
            if (command == null || !command.CanExecute(choice))
                return;
            if (Xamarin.Essentials.MainThread.IsMainThread)
                command.Execute(choice);
            else
                Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() => command.Execute(choice));
        }
    }
}
