// Stands in for the native app-performance agent's binding class DTXAgent (made by the binding generator from the
// native library): it keeps the visit, the configuration, the user, the location, the privacy options and what is
// reported, in memory, and sends nothing anywhere.
using System;
using System.Collections.Generic;
using System.Threading;
using Foundation;
using Prisatix.Xamarin.iOS;

namespace Prisatix.Xamarin.Binding.iOS
{
	/// <summary>
	/// One reported event, error or crash, as the native agent would send it.
	/// </summary>
	public sealed class DTXReport
	{
		internal DTXReport(string kind, string name, string value, string reason, string stacktrace, nint technologyType, NSDictionary attributes)
		{
			Kind = kind;
			Name = name;
			Value = value;
			Reason = reason;
			Stacktrace = stacktrace;
			TechnologyType = technologyType;
			Attributes = attributes;
		}

		public string Kind { get; }
		public string Name { get; }
		public string Value { get; }
		public string Reason { get; }
		public string Stacktrace { get; }
		public nint TechnologyType { get; }
		public NSDictionary Attributes { get; }
	}

	public static class DTXAgent
	{
		internal static readonly object Gate = new object();
		static readonly List<DTXAction> actions = new List<DTXAction>();
		static readonly List<DTXWebRequestTiming> webRequestTimings = new List<DTXWebRequestTiming>();
		static readonly List<DTXReport> reports = new List<DTXReport>();
		static int visit;
		static int lastActionId;

		public static bool IsStarted { get; private set; }
		public static global::Prisatix.Xamarin.Configuration Configuration { get; private set; }
		public static NSDictionary AdditionalBeaconConfig { get; private set; }
		public static NSDictionary WebRequestTracingSettings { get; private set; }
		public static bool CrashReportingInstantly { get; internal set; }
		public static global::Prisatix.Xamarin.UserPrivacyOptions UserPrivacyOptions { get; private set; }
		public static string User { get; private set; }
		public static double? Latitude { get; private set; }
		public static double? Longitude { get; private set; }
		public static int Visit { get { lock (Gate) return visit; } }

		public static IReadOnlyList<DTXAction> Actions { get { lock (Gate) return actions.ToArray(); } }
		public static IReadOnlyList<DTXWebRequestTiming> WebRequestTimings { get { lock (Gate) return webRequestTimings.ToArray(); } }
		public static IReadOnlyList<DTXReport> Reports { get { lock (Gate) return reports.ToArray(); } }

		public static void Startup(global::Prisatix.Xamarin.Configuration configuration) => Startup(configuration, null);

		public static void Startup(global::Prisatix.Xamarin.Configuration configuration, NSDictionary additionalBeaconConfig)
		{
			lock (Gate)
			{
				Configuration = configuration;
				AdditionalBeaconConfig = additionalBeaconConfig;
				IsStarted = true;
				visit++;
			}
		}

		public static void Shutdown()
		{
			lock (Gate)
			{
				IsStarted = false;
			}
		}

		/// <summary>
		/// Closes the visit: actions still open are left and a new visit starts.
		/// </summary>
		public static void EndVisit()
		{
			DTXAction[] open;
			lock (Gate)
			{
				open = actions.FindAll(a => a.IsOpen).ToArray();
			}
			foreach (var action in open)
			{
				action.LeaveAction(null);
			}
			lock (Gate)
			{
				visit++;
				User = null;
			}
		}

		/// <summary>
		/// Nothing is sent anywhere, so there is nothing to flush: what was recorded stays readable.
		/// </summary>
		public static void FlushEvents()
		{
		}

		public static void IdentifyUser(string user)
		{
			lock (Gate) User = user;
		}

		public static void SetGPSLocation(double latitude, double longitude)
		{
			lock (Gate)
			{
				Latitude = latitude;
				Longitude = longitude;
			}
		}

		public static void ApplyUserPrivacyOptions(global::Prisatix.Xamarin.UserPrivacyOptions options)
		{
			lock (Gate) UserPrivacyOptions = options;
		}

		public static global::Prisatix.Xamarin.UserPrivacyOptions GetUserPrivacyOptions()
		{
			lock (Gate) return UserPrivacyOptions;
		}

		public static void EnableWebRequestTracingWithSettings(NSDictionary settings)
		{
			lock (Gate) WebRequestTracingSettings = settings;
		}

		/// <summary>
		/// The name of the HTTP header that carries a request tag.
		/// </summary>
		public static string GetRequestTagHeader() => "x-prisatix";

		/// <summary>
		/// A tag for a request made outside any action: visit and action 0.
		/// </summary>
		public static string GetRequestTag(string url) => RequestTag(0);

		internal static string RequestTag(int actionId)
		{
			lock (Gate) return "PRX_" + visit + "_" + actionId;
		}

		internal static int Add(DTXAction action)
		{
			lock (Gate)
			{
				actions.Add(action);
				return ++lastActionId;
			}
		}

		internal static void Add(DTXWebRequestTiming timing)
		{
			lock (Gate) webRequestTimings.Add(timing);
		}

		internal static void Add(DTXReport report)
		{
			lock (Gate) reports.Add(report);
		}
	}
}
