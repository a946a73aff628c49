using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Utilities.DI.Services
{
    /// <summary>
    /// Runs a call of a client service under a "Class.Method" label: a failure is written to the
    /// trace under that label and gives the result type's default (null for the reference types
    /// the handlers read).
    /// </summary>
    public static class ServiceCallExtensions
    {
        public static async Task<T> TryExecuteAsync<TService, T>(this TService service, string func, Func<Task<T>> method)
        {
            try
            {
                return await method().ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                Trace.WriteLine($"{DateTime.UtcNow:O} {func} failed: {exception}");
                return default;
            }
        }
    }
}
