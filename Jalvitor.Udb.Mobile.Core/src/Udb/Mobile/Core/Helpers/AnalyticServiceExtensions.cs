using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    public static class AnalyticServiceExtensions
    {
        /// <summary>
        /// Runs the call and tracks its elapsed time under the given name (the service's timer),
        /// whether it returns or throws; its result or exception goes to the caller.
        /// </summary>
        public static async Task<T> TrackTimedEventAsync<T>(this IAnalyticService analyticService, string name, Func<Task<T>> call)
        {
            var stopwatch = analyticService.StartTimer();
            try
            {
                return await call();
            }
            finally
            {
                analyticService.StopTimer(stopwatch, name);
            }
        }

        /// <summary>
        /// Reports a failure with the name of the method it happened in.
        /// </summary>
        public static void TrackError(this IAnalyticService analyticService, Exception exception, System.Reflection.MethodBase method)
            => analyticService.LogException(exception, new System.Collections.Generic.Dictionary<string, string> { { "MethodName", method?.Name } });
    }
}
