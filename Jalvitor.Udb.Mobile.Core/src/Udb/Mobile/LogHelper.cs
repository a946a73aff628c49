using System.Diagnostics;
using System.Net.Http;
using System.Text.Json;
using System.Runtime.CompilerServices;
using System.Reactive;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// Static helper that gathers timing and payload data for monitoring.
    /// </summary>
    public static class LogHelper
    {
        static readonly System.Text.Json.JsonSerializerOptions JsonSerializerOptions = new System.Text.Json.JsonSerializerOptions()
        {
            WriteIndented = true
        };


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Log(Stopwatch stopwatch, HttpRequestMessage request, string requestContent, HttpResponseMessage response, string responseContent)
        {
            // When the Prisatix agent is not ready the call returns at once and the stopwatch
            // keeps running.
            if (!Prisatix.Xamarin.MobileAgent.PrisatixApplicaiton.IsReady())
            {
                return;
            }

            // Stopped here so the elapsed time ends at the point of logging.
            stopwatch.Stop();
        }
    }
}
