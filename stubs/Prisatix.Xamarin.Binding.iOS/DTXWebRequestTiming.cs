// Stands in for the native app-performance agent's binding class DTXWebRequestTiming (the timing of one tagged web
// request): it keeps the tag, URL, start, end and outcome, and sends nothing.
// It is declared in Prisatix.Xamarin.iOS, the namespace of its callers (011's WebRequestTimingBinding and
// AgentBinding), because 025 compiles an interface of the same name (the binding definition) in
// Prisatix.Xamarin.Binding.iOS, and a caller's own namespace is searched before its usings.
using System;
using Prisatix.Xamarin.Binding.iOS;

namespace Prisatix.Xamarin.iOS
{
	public sealed class DTXWebRequestTiming
	{
		DTXWebRequestTiming(string requestTag, string url)
		{
			RequestTag = requestTag;
			Url = url;
		}

		/// <summary>
		/// A timing for the request that carries the given tag.
		/// </summary>
		public static DTXWebRequestTiming GetTiming(string requestTag, string url)
		{
			var timing = new DTXWebRequestTiming(requestTag, url);
			DTXAgent.Add(timing);
			return timing;
		}

		public string RequestTag { get; }
		public string Url { get; private set; }
		public DateTime? StartTime { get; private set; }
		public DateTime? EndTime { get; private set; }
		public int? StatusCode { get; private set; }
		public string ReasonPhrase { get; private set; }

		public void Start()
		{
			StartTime = DateTime.UtcNow;
		}

		public void Stop()
		{
			EndTime = DateTime.UtcNow;
		}

		/// <summary>
		/// Ends the timing with the URL that answered, its status code and reason phrase.
		/// </summary>
		public void Stop(string url, int statusCode, string respPhrase)
		{
			Url = url;
			StatusCode = statusCode;
			ReasonPhrase = respPhrase;
			Stop();
		}
	}
}
