// Stands in for the guides/analytics iOS binding's static SDK class (Alsato.iOSBindings.SDK.AlsatoSDK): it keeps
// the app key, session, visitor and account data and the tracked events it is given, and sends nothing anywhere.
using System.Collections.Generic;
using Foundation;

namespace Alsato.iOSBindings.SDK
{
	public enum EvaluationModeType
	{
		Development,
		Production,
	}

	public static class AlsatoSDK
	{
		static readonly object gate = new object();

		public static string AppKey { get; private set; }
		public static EvaluationModeType EvaluationMode { get; private set; }
		public static bool IsDebugEnabled { get; private set; }
		public static string VisitorId { get; private set; }
		public static string AccountId { get; private set; }
		public static string DeviceId { get; } = System.Guid.NewGuid().ToString("N");
		public static NSDictionary VisitorData { get; private set; }
		public static NSDictionary AccountData { get; private set; }
		public static bool GuidesPaused { get; private set; }
		public static List<KeyValuePair<string, NSDictionary>> TrackedEvents { get; } = new List<KeyValuePair<string, NSDictionary>>();

		public static void SetupWithAppKeyAndEvaluationMode(string appKey, EvaluationModeType mode)
		{
			AppKey = appKey;
			EvaluationMode = mode;
		}

		public static void SetDebugMode(bool isDebugEnabled) => IsDebugEnabled = isDebugEnabled;

		public static void SetSessionWithVisitorIdAccountIdVisitorDataAndAccountData(string visitorId, string accountId, NSDictionary visitorData, NSDictionary accountData)
		{
			VisitorId = visitorId;
			AccountId = accountId;
			VisitorData = visitorData;
			AccountData = accountData;
		}

		public static void SetVisitorData(NSDictionary visitorData) => VisitorData = visitorData;

		public static void SetAccountData(NSDictionary accountData) => AccountData = accountData;

		public static void Track(string eventName, NSDictionary properties)
		{
			lock (gate)
				TrackedEvents.Add(new KeyValuePair<string, NSDictionary>(eventName, properties));
		}

		/// <summary>Ends the session: the visitor and account are forgotten.</summary>
		public static void EndSession()
		{
			VisitorId = null;
			AccountId = null;
			VisitorData = null;
			AccountData = null;
		}

		public static void PauseGuides(bool dismissGuides) => GuidesPaused = true;

		public static void ResumeGuides() => GuidesPaused = false;

		/// <summary>No guide is ever shown here, so there is nothing to dismiss.</summary>
		public static void DismissVisibleGuides() { }

		public static string GetVisitorId() => VisitorId;

		public static string GetAccountId() => AccountId;

		public static string GetDeviceId() => DeviceId;
	}
}
