// Stands in for the app-performance agent's web request timing contract (Prisatix.Xamarin.Abstraction): one
// timing per tagged HTTP request, started before it is sent and stopped with its outcome.
using System;

namespace Prisatix.Xamarin.Abstraction
{
	public interface IWebRequestTiming
	{
		void StartWebRequestTiming();

		void StopWebRequestTiming();

		void StopWebRequestTiming(String url, Int32 statusCode, String respPhrase);
	}
}
