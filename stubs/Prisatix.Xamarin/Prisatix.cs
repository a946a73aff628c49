// Stands in for the app-performance agent's static facade (Prisatix.Xamarin.Prisatix) that the portable app calls:
// each call goes to the platform agent set in Agent (the iOS Agent of 011); with no agent set, calls do nothing.
using System;
using System.Collections.Generic;
using Prisatix.Xamarin.Abstraction;

namespace Prisatix.Xamarin
{
	public static class Prisatix
	{
		/// <summary>
		/// The platform agent; the app's start sets it (on iOS: new Prisatix.Xamarin.Agent()).
		/// </summary>
		public static IPrisatix Agent { get; set; }

		/// <summary>
		/// True once Start has returned on the set agent, until Shutdown.
		/// </summary>
		internal static bool IsStarted { get; private set; }

		public static void Start(Configuration configuration = null)
		{
			if (Agent == null)
			{
				return;
			}
			Agent.Start(configuration);
			IsStarted = true;
		}

		public static IRootAction EnterAction(String actionName) => Agent?.EnterAction(actionName);

		public static void EndVisit() => Agent?.EndVisit();

		public static void IdentifyUser(String user) => Agent?.IdentifyUser(user);

		public static void SetGPSLocation(double latitude, double longitude) => Agent?.SetGPSLocation(latitude, longitude);

		public static void Shutdown()
		{
			Agent?.Shutdown();
			IsStarted = false;
		}

		public static void ApplyUserPrivacyOptions(UserPrivacyOptions userPrivacyOptions) => Agent?.ApplyUserPrivacyOptions(userPrivacyOptions);

		public static void ReportCrash(String crashName, String reason, String stacktrace) => Agent?.ReportCrash(crashName, reason, stacktrace);

		/// <summary>
		/// With no reason the crash is reported from the exception alone (its message is the reason); a given reason
		/// is sent with the exception's stack trace.
		/// </summary>
		public static void ReportCrash(String crashName, String reason, Exception exception)
		{
			if (reason == null)
			{
				Agent?.ReportCrashWithException(crashName, exception);
			}
			else
			{
				Agent?.ReportCrash(crashName, reason, exception.StackTrace);
			}
		}

		public static void ReportError(String errorName, Exception exception) => Agent?.ReportError(errorName, exception);

		public static void ReportErrorStacktrace(String errorName, String errorValue, String reason, String stacktrace) =>
			Agent?.ReportErrorStacktrace(errorName, errorValue, reason, stacktrace);

		public static void SendBizEvent(String type, Dictionary<String, Object> attributes = null) => Agent?.SendBizEvent(type, attributes);

		/// <summary>
		/// Reports the value on an action of the given name that is opened for it and left at once.
		/// </summary>
		public static void ReportValue(String actionName, String valueName, Int32 value) =>
			Report(actionName, action => action.ReportValue(valueName, value));

		public static void ReportValue(String actionName, String valueName, Double value) =>
			Report(actionName, action => action.ReportValue(valueName, value));

		public static void ReportValue(String actionName, String valueName, String value) =>
			Report(actionName, action => action.ReportValue(valueName, value));

		static void Report(String actionName, Action<IRootAction> report)
		{
			var action = EnterAction(actionName);
			if (action == null)
			{
				return;
			}
			report(action);
			action.LeaveAction();
		}
	}
}
