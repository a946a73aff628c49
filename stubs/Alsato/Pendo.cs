// Stands in for the static facade of the guides/analytics iOS binding (Alsato.Pendo) that 008's PendoManager
// calls: it keeps the app key, options, session and tracked events it is given, and sends nothing anywhere.
using System.Collections.Generic;
using Foundation;

namespace Alsato
{
	public static class Pendo
	{
		static readonly object gate = new object();

		public static string AppKey { get; private set; }
		public static NSObject Options { get; private set; }
		public static NSUrl InitUrl { get; private set; }
		public static string VisitorId { get; private set; }
		public static string AccountId { get; private set; }
		public static Dictionary<string, object> VisitorData { get; private set; }
		public static Dictionary<string, object> AccountData { get; private set; }
		public static bool GuidesPaused { get; private set; }
		public static List<KeyValuePair<string, Dictionary<string, object>>> TrackedEvents { get; } = new List<KeyValuePair<string, Dictionary<string, object>>>();

		/// <summary>Sets the SDK up with the app key and the binding's options object.</summary>
		public static void Setup(string appKey, NSObject options)
		{
			AppKey = appKey;
			Options = options;
		}

		public static void StartSession(string visitorId, string accountId, Dictionary<string, object> visitorData, Dictionary<string, object> accountData)
		{
			VisitorId = visitorId;
			AccountId = accountId;
			VisitorData = visitorData;
			AccountData = accountData;
		}

		public static void InitWithUrl(NSUrl url) => InitUrl = url;

		public static void EndSession()
		{
			VisitorId = null;
			AccountId = null;
			VisitorData = null;
			AccountData = null;
		}

		public static void Track(string eventName, Dictionary<string, object> properties)
		{
			lock (gate)
				TrackedEvents.Add(new KeyValuePair<string, Dictionary<string, object>>(eventName, properties));
		}

		public static void PauseGuides(bool dismissGuides) => GuidesPaused = true;

		public static void ResumeGuides() => GuidesPaused = false;

		/// <summary>No guide is ever shown here, so there is nothing to dismiss.</summary>
		public static void DismissVisibleGuides() { }
	}
}
