/*
 * Connects the shared web request timing interface to one native DTXWebRequestTiming instance,
 * which the binding keeps for its whole lifetime. Each method forwards one-to-one to that
 * instance's Start or Stop.
 */
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.iOS
{
    using global::Prisatix.Xamarin.Binding.iOS;
    using global::Prisatix.Xamarin.Native;

    /*
    * Provides the connection between xamarin and native web request timing.
    */
    internal sealed class WebRequestTimingBinding : IWebRequestTimingBinding
    {
        private readonly DTXWebRequestTiming webRequestTiming;

        public WebRequestTimingBinding(DTXWebRequestTiming webRequestTiming)
        {
            this.webRequestTiming = webRequestTiming;
        }

        public void StartWebRequestTiming()
        {
            this.webRequestTiming.Start();
        }
        public void StopWebRequestTiming()
        {
            this.webRequestTiming.Stop();
        }
        /// <summary>
        /// Passes the URL, status code and response phrase unchanged to the native Stop overload.
        /// </summary>
        public void StopWebRequestTiming(string url, int statusCode, string respPhrase)
        {
            this.webRequestTiming.Stop(url, statusCode, respPhrase);
        }
    }
}
