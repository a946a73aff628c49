/*
 * EnterAction wraps the native root action in a RootAction and records it in openRootActions. The
 * request-tag and timing methods return the agent binding's results unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin.Native
{
	public partial class AgentBase
	{
		/// <summary>
		/// Opens a root action; it stays in the open list until it is left or the visit ends.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IRootAction EnterAction(String actionName)
		{
			logger.LogDebug("EnterAction called " + actionName);
			var action = new RootAction(logger, agentBinding.EnterAction(actionName), actionName, this);
			// The action is added only after the binding and the RootAction are both created, so
			// if either throws, nothing is recorded.
			openRootActions.Add(action);
			return action;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal String GetRequestTag(String url)
		{
			return agentBinding.GetRequestTag(url);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal String GetRequestTagHeader()
		{
			return agentBinding.GetRequestTagHeader();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IWebRequestTiming GetWebRequestTiming(String requestTag, String url)
		{
			// Only the URL is logged here, not the request tag.
			logger.LogDebug("GetWebRequestTiming called " + url);
			return agentBinding.GetWebRequestTiming(requestTag, url);
		}
	}
}
