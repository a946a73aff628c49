using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Utilities.Commands
{
    public sealed class AsyncCommand<T> : Xamarin.CommunityToolkit.ObjectModel.AsyncCommand<T> where T : class
    {
        /// <summary>
        /// A one-argument call binds here, because C# prefers this over the overload that would
        /// need its optional flag defaulted.
        /// </summary>
        public AsyncCommand(Func<T, Task> command) : base(command) { }

        public AsyncCommand(Func<object, Task> execute) : base(execute) { }

        /// <summary>A command over the item it is handed, as its type.</summary>
        public AsyncCommand(Func<T, Task> execute, bool allowsMultipleExecutions = true) : base(execute, allowsMultipleExecutions: allowsMultipleExecutions) { }
    }
}
