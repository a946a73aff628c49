/*
 * Adapts an IWebRequestTimingBinding to IWebRequestTiming, writing a debug log line before
 * forwarding each start or stop call unchanged.
 */
using System.Runtime.CompilerServices;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin.Native
{
	sealed class WebRequestTiming : IWebRequestTiming
	{
		private readonly IWebRequestTimingBinding webRequestTimingBinding;
		private readonly ILogger logger;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal WebRequestTiming(ILogger logger, IWebRequestTimingBinding webRequestTimingBinding)
		{
			this.logger = logger;
			this.webRequestTimingBinding = webRequestTimingBinding;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StartWebRequestTiming()
		{
			logger.LogDebug("StartWebRequestTiming");
			webRequestTimingBinding.StartWebRequestTiming();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StopWebRequestTiming()
		{
			logger.LogDebug("StopWebRequestTiming");
			webRequestTimingBinding.StopWebRequestTiming();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void StopWebRequestTiming(string url, int statusCode, string respPhrase)
		{
			logger.LogDebug("StopWebRequestTiming");
			webRequestTimingBinding.StopWebRequestTiming(url, statusCode, respPhrase);
		}
	}
}
