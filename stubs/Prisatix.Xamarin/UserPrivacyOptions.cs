// Stands in for the app-performance agent's privacy options (Prisatix.Xamarin.UserPrivacyOptions): the data
// collection level and the crash opt-ins the user chose, as the native agent takes them (025's DTXUserPrivacyOptions).
using System;

namespace Prisatix.Xamarin
{
	public enum DataCollectionLevel
	{
		Off = 0,
		Performance = 1,
		UserBehavior = 2,
	}

	public sealed class UserPrivacyOptions
	{
		public UserPrivacyOptions(DataCollectionLevel dataCollectionLevel, Boolean crashReportingOptedIn, Boolean crashReplayOptedIn = false)
		{
			DataCollectionLevel = dataCollectionLevel;
			CrashReportingOptedIn = crashReportingOptedIn;
			CrashReplayOptedIn = crashReplayOptedIn;
		}

		public DataCollectionLevel DataCollectionLevel { get; }

		public Boolean CrashReportingOptedIn { get; }

		public Boolean CrashReplayOptedIn { get; }

		public override String ToString() =>
			"DataCollectionLevel=" + DataCollectionLevel + " CrashReportingOptedIn=" + CrashReportingOptedIn + " CrashReplayOptedIn=" + CrashReplayOptedIn;
	}
}
