/*
 * Implements the public agent calls by logging each one and forwarding it to an IAgentBinding,
 * with state shared through static fields. Start picks among native configuration, a given
 * configuration and defaults, and the shared started flag guards it. Open root actions sit in a
 * shared list: each RootAction removes itself when left, and EndVisit drains the list before
 * ending the visit. SetupHttpClient installs HttpHandler so each request on that client is tagged
 * and timed through this agent.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Prisatix.Xamarin.Abstraction;
using Exception = System.Exception;

namespace Prisatix.Xamarin.Native
{
	public partial class AgentBase : IPrisatix
	{
		/// <summary>
		/// Static, so every AgentBase instance shares it. Shutdown does not clear it, so a Start
		/// call after Shutdown returns early.
		/// </summary>
		internal static bool isAgentStarted = false;
		internal static List<RootAction> openRootActions;

		protected readonly IAgentBinding agentBinding;
		protected readonly ILogger logger;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal AgentBase(IAgentBinding agentBinding, ILogger logger)
		{
			this.logger = logger;
			this.agentBinding = agentBinding;
			// Each construction replaces the shared list, so EndVisit no longer closes actions
			// tracked by an earlier instance.
			openRootActions = new List<RootAction>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Start(Configuration configuration = null)
		{
			if (isAgentStarted) {
				logger.LogDebug("Agent has already been started.");
				return;
			}
			logger.LogDebug("Starting Agent.");

			// When native configuration is present, there are three cases. With no argument, the
			// agent adopts the native configuration. With an argument and auto start on, it logs
			// an error and stays unstarted. With an argument and auto start off, it falls through
			// to Startup with the given configuration.
			if (agentBinding.IsNativeConfigurationAvailable())
			{
				if (configuration == null)
				{
					logger.LogDebug("Native configuration available, loading from it.");
					agentBinding.TakeOverNativeConfiguration();
					isAgentStarted = true;
					return;
				}
				if (agentBinding.IsAutoStartConfigured())
				{
					logger.LogError("Start method called with given configuration while auto start has been enabled in info.plist. AgentBase will not start.");
					return;
				}
			}

			// Only a null argument without native configuration reaches this default.
			if (configuration == null)
			{
				logger.LogDebug("Native configuration unavailable and no configuration is given, use default configuration.");
				configuration = new Configuration();
			}
			agentBinding.Startup(configuration);
			isAgentStarted = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RemoveOpenAction(RootAction action)
		{
			logger.LogDebug("Removing open action: " + action.actionName);
			openRootActions.Remove(action);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void EndVisit()
		{
			logger.LogDebug("EndVisit called, closing open actions: " + openRootActions.Count);
			// Walks backwards because RootAction.LeaveAction removes the action from this list.
			// With three entries, i=2 removes the last, then i=1 and i=0 still index valid items.
			for (int i = openRootActions.Count - 1; i >= 0; i--)
			{
				openRootActions[i].LeaveAction();
			}
			// Makes sure the list is empty before the visit ends, whatever the LeaveAction calls
			// removed.
			openRootActions.Clear();

			agentBinding.EndVisit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void FlushEvents()
		{
			logger.LogDebug("Flushing agent.");
			agentBinding.FlushEvents();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void IdentifyUser(String user)
		{
			logger.LogDebug("IdentifyUser called " + user);
			agentBinding.IdentifyUser(user);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetGPSLocation(double latitude, double longitude)
		{
			logger.LogDebug("SetGPSLocation called " + latitude + " " + longitude);
			agentBinding.SetGPSLocation(latitude, longitude);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetupHttpClient(HttpClient httpClient)
		{
			// Wraps the client's current handler instead of replacing it, so the original
			// transport still sends. Calling this twice adds a second layer.
			httpClient.MessageHandler = new HttpHandler(httpClient.MessageHandler, logger, this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Shutdown()
		{
			logger.LogDebug("Agent shutdown started.");
			agentBinding.Shutdown();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ApplyUserPrivacyOptions(UserPrivacyOptions userPrivacyOptions)
		{
			logger.LogDebug("SetUserPrivacyOptions called " + userPrivacyOptions.ToString());
			agentBinding.ApplyUserPrivacyOptions(userPrivacyOptions);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReportCrashWithException(String crashName, Exception exception)
		{
			logger.LogDebug("ReportCrashWithException called " + crashName + " " + exception.Message);
			// Passes false as the custom flag, while ReportCrash passes true for caller-built
			// crash text.
			agentBinding.ReportCrash(crashName, exception.Message, exception.StackTrace, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReportCrash(string crashName, string reason, string stacktrace)
		{
			logger.LogDebug("ReportCrash called " + crashName + " " + reason + " " + stacktrace);
			agentBinding.ReportCrash(crashName, reason, stacktrace, true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReportError(String errorName, Exception exception)
		{
			logger.LogDebug("ReportError called " + errorName + " " + exception.Message);
			// The exception's type name becomes the error value and its message the reason.
			agentBinding.ReportError(errorName, exception.GetType().Name, exception.Message, exception.StackTrace);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ReportErrorStacktrace(String errorName, String errorValue, String reason, String stacktrace)
		{
			logger.LogDebug("ReportErrorStacktrace called " + errorName + " " + errorValue + " " + reason + " " + stacktrace);
			agentBinding.ReportError(errorName, errorValue, reason, stacktrace);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SendBizEvent(String type, Dictionary<String, Object> attributes = null)
		{
			logger.LogDebug("Sending BizEvent.");

			agentBinding.SendBizEvent(type, attributes);
		}
	}
}
