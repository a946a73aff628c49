/*
 * Intercepts each outgoing request, stamps it with a request tag from the agent, and times it. The
 * timing starts before the inner handler sends and stops after the inner handler returns.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin.Native
{
	sealed class HttpHandler : DelegatingHandler
	{
		private readonly ILogger logger;
		private readonly AgentBase agent;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpHandler(HttpMessageHandler innerHandler, ILogger logger, AgentBase agent)
			: base(innerHandler)
		{
			this.logger = logger;
			this.agent = agent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal HttpHandler(ILogger logger, AgentBase agent)
		{
			this.logger = logger;
			this.agent = agent;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			logger.LogDebug("Intercepting request through DelegateHandler");

			var requestTag = agent.GetRequestTag(request.RequestUri.AbsoluteUri);
			// Removing first keeps a single tag value, because Add would otherwise append to an
			// existing header.
			request.Headers.Remove(agent.GetRequestTagHeader());
			request.Headers.Add(agent.GetRequestTagHeader(), requestTag);

			IWebRequestTiming webRequestTimingBuilder = agent.GetWebRequestTiming(requestTag, request.RequestUri.AbsoluteUri);
			webRequestTimingBuilder.StartWebRequestTiming();
			var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
			// Reached only when the inner handler returns a response. It reports that response's
			// request URL, numeric status and reason phrase.
			webRequestTimingBuilder.StopWebRequestTiming(response.RequestMessage.RequestUri.AbsoluteUri, (int)response.StatusCode, response.ReasonPhrase);

			return response;
		}
	}
}
