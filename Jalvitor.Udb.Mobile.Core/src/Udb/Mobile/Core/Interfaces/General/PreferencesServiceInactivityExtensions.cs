using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>A face sign-in's outcome, as the preferences keep it: none until one succeeds.</summary>
    public enum FaceIDStatus
    {
        None,
        Success,
        Failed
    }

    /// <summary>The inactivity timer's saved state: when the inactivity began, and whether the app went to the background since.</summary>
    public sealed class JalvitorInactiveValues
    {
        public DateTime InactivityBeginTime { get; set; }

        public bool NeedsToSetInactivityDateTime { get; set; }
    }

    /// <summary>
    /// The session's inactivity state (JalvitorInactivityTimer), kept through the preferences service:
    /// its times in UTC, its flags, the device's id and the session's refresh token.
    /// </summary>
    public static class PreferencesServiceInactivityExtensions
    {
        const string RefreshTokenKey = "RefreshToken";
        const string DeviceIdKey = "Tssc";

        extension(IPreferencesService preferences)
        {
            public DateTime InactivityBeginTime
            {
                get => ReadTime(preferences, "InactivityBeginTime");
                set => preferences.Set("InactivityBeginTime", value.ToString("o", CultureInfo.InvariantCulture));
            }

            public bool NeedsToSetUp_InactivityDateTime
            {
                get => preferences.Get("NeedsToSetUp_InactivityDateTime", false);
                set => preferences.Set("NeedsToSetUp_InactivityDateTime", value);
            }

            public DateTime OnSleepTime
            {
                get => ReadTime(preferences, "OnSleepTime");
                set => preferences.Set("OnSleepTime", value.ToString("o", CultureInfo.InvariantCulture));
            }

            public DateTime OnResumeTime
            {
                get => ReadTime(preferences, "OnResumeTime");
                set => preferences.Set("OnResumeTime", value.ToString("o", CultureInfo.InvariantCulture));
            }

            public bool IsTokenExpired
            {
                get => preferences.Get("IsTokenExpired", false);
                set => preferences.Set("IsTokenExpired", value);
            }

            public FaceIDStatus FaceIDStatus
            {
                get => (FaceIDStatus)preferences.Get(nameof(FaceIDStatus), (int)FaceIDStatus.None);
                set => preferences.Set(nameof(FaceIDStatus), (int)value);
            }

            public JalvitorInactiveValues GetInactiveValues()
                => new JalvitorInactiveValues { InactivityBeginTime = preferences.InactivityBeginTime, NeedsToSetInactivityDateTime = preferences.NeedsToSetUp_InactivityDateTime };

            /// <summary>The device's id: made once and kept.</summary>
            public string GetTssc()
            {
                var deviceId = preferences.Get(DeviceIdKey, (string)null);
                if (string.IsNullOrEmpty(deviceId))
                {
                    deviceId = Guid.NewGuid().ToString("N");
                    preferences.Set(DeviceIdKey, deviceId);
                }
                return deviceId;
            }

            /// <summary>The session's refresh token: the one last renewed, else the session's token.</summary>
            public Task<string> GetRefreshToken() => Task.FromResult(preferences.Get(RefreshTokenKey, (string)null) ?? preferences.Token);

            public Task UpdateRefreshTokenAsync(string refreshToken) => preferences.SetStringAsync(RefreshTokenKey, refreshToken);
        }

        static DateTime ReadTime(IPreferencesService preferences, string key)
            => DateTime.TryParse(preferences.Get(key, (string)null), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var time) ? time : DateTime.MinValue;
    }

    /// <summary>
    /// The inactivity timer's settings: whether it runs (UDB_INACTIVITY_TIMER, "off" stops it) and after how
    /// many minutes of inactivity the session ends (UDB_INACTIVITY_TIMEOUT_MINUTES, 15 unless set).
    /// </summary>
    public static class EnvironmentsServiceInactivityExtensions
    {
        public const string InactivityTimerSetting = "UDB_INACTIVITY_TIMER";
        public const string InactivityTimeoutSetting = "UDB_INACTIVITY_TIMEOUT_MINUTES";

        extension(IEnvironmentsService environments)
        {
            public bool EnableInactivityTimer => !string.Equals(System.Environment.GetEnvironmentVariable(InactivityTimerSetting), "off", StringComparison.OrdinalIgnoreCase);

            public int InMacilenteTimeOut => int.TryParse(System.Environment.GetEnvironmentVariable(InactivityTimeoutSetting), out var minutes) ? minutes : 15;
        }
    }
}
