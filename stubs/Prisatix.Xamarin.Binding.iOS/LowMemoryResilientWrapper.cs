// Stands in for the native app-performance agent's binding class LowMemoryResilientWrapper (the native calls that
// report on actions and send events, errors and crashes): each report is kept by the stand-in agent (DTXAgent) or on
// its action, and nothing is sent.
using System;
using Foundation;
using Prisatix.Xamarin.iOS;

namespace Prisatix.Xamarin.Binding.iOS
{
	public static class LowMemoryResilientWrapper
	{
		public static void ReportValue(DTXAction action, string valueName, IntPtr value) => action.AddValue(valueName, (long)value);

		public static void ReportValue(DTXAction action, string valueName, double value) => action.AddValue(valueName, value);

		public static void ReportValue(DTXAction action, string valueName, string value) => action.AddValue(valueName, value);

		public static void ReportEvent(DTXAction action, string eventName) => action.AddEvent(eventName);

		public static void ReportError(DTXAction action, string errorName, IntPtr errorCode) => action.AddError(errorName, errorCode);

		public static void SendEvent(string name, nint technologyType, NSDictionary attributes) =>
			DTXAgent.Add(new DTXReport("event", name, null, null, null, technologyType, attributes));

		public static void SendBizEvent(string type, nint technologyType, NSDictionary attributes) =>
			DTXAgent.Add(new DTXReport("bizEvent", type, null, null, null, technologyType, attributes));

		/// <summary>
		/// The last argument is the native completion block's pointer; there is none to call here.
		/// </summary>
		public static void ReportCrashWithStacktrace(string crashName, string reason, string stacktrace, IntPtr technologyType, IntPtr completion) =>
			DTXAgent.Add(new DTXReport("crash", crashName, null, reason, stacktrace, technologyType, null));

		public static void ReportErrorWithStacktrace(string errorName, string errorValue, string reason, string stacktrace, IntPtr technologyType, IntPtr completion) =>
			DTXAgent.Add(new DTXReport("error", errorName, errorValue, reason, stacktrace, technologyType, null));

		public static void EnableCrashReportingInstantly() => DTXAgent.CrashReportingInstantly = true;
	}
}
