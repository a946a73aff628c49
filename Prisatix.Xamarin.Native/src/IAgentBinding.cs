/*
 * Declares the platform agent operations that AgentBase forwards to. They cover startup and
 * shutdown, user, location, privacy, crash, error and business event reporting, and the request
 * tagging and timing that HttpHandler uses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin.Native
{
	public interface IAgentBinding
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		IActionBinding EnterAction(String actionName);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void EndVisit();

		[MethodImpl(MethodImplOptions.NoInlining)]
		String GetRequestTag(String url);

		[MethodImpl(MethodImplOptions.NoInlining)]
		String GetRequestTagHeader();

		[MethodImpl(MethodImplOptions.NoInlining)]
		void FlushEvents();

		/// <summary>
		/// HttpHandler calls this with the tag it has just put in the request header and the
		/// request's absolute URL.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		IWebRequestTiming GetWebRequestTiming(String requestTag, String url);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void IdentifyUser(String user);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void SetGPSLocation(double latitude, double longitude);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void Shutdown();

		[MethodImpl(MethodImplOptions.NoInlining)]
		UserPrivacyOptions GetUserPrivacyOptions();

		[MethodImpl(MethodImplOptions.NoInlining)]
		void ApplyUserPrivacyOptions(UserPrivacyOptions options);

		/// <summary>
		/// AgentBase sets custom to true for caller-supplied crash text and to false when reporting
		/// from an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		void ReportCrash(String crashName, String reason, String stacktrace, Boolean custom);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void ReportError(String errorName, String errorValue, String reason, String stacktrace);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void SendBizEvent(String type, Dictionary<String, Object> attributes);

		[MethodImpl(MethodImplOptions.NoInlining)]
		void Startup(Configuration configuration);

		/// <summary>
		/// Start checks this first. It checks IsAutoStartConfigured only when a configuration was
		/// passed, and calls TakeOverNativeConfiguration only when none was.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		Boolean IsNativeConfigurationAvailable();

		[MethodImpl(MethodImplOptions.NoInlining)]
		Boolean IsAutoStartConfigured();

		[MethodImpl(MethodImplOptions.NoInlining)]
		void TakeOverNativeConfiguration();
	}
}
