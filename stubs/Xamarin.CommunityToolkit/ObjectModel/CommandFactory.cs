// Stand-in for Xamarin.CommunityToolkit's CommandFactory (package not served here): only the members this app calls.
using System;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.ObjectModel
{
    /// <summary>
    /// Makes the commands the view models bind: an action run on each execution.
    /// </summary>
    public static class CommandFactory
    {
        public static Command Create(Action execute) => new Command(execute);
    }
}
