using System;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// Runs a service call to its end off the caller's context and hands back its result.
    /// </summary>
    public static class TaskHelpers
    {
        public static async Task<T> RunSynchronouslyAsync<T>(Func<Task<T>> call)
            => await Task.Run(call).ConfigureAwait(false);
    }
}
