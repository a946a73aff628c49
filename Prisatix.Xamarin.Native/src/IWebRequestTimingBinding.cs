/*
 * Declares platform timing for one web request: a start, and a stop with or without URL, status
 * code and response phrase.
 */
using System;
using System.Runtime.CompilerServices;

namespace Prisatix.Xamarin.Native
{
	public interface IWebRequestTimingBinding
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		void StartWebRequestTiming();

		[MethodImpl(MethodImplOptions.NoInlining)]
		void StopWebRequestTiming();

		[MethodImpl(MethodImplOptions.NoInlining)]
		void StopWebRequestTiming(String url, Int32 statusCode, String respPhrase);
	}
}
