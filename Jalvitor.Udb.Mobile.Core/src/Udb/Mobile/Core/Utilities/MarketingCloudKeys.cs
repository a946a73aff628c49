using System;
using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The cache keys and states the push registration's logs keep (MarketingCloudHelper.MCLogs): the
    /// app's version and platform, the subscription and data hub segment keys, the most entries the
    /// subscription history holds, and the dates' form.
    /// </summary>
    public static class MobileCollectorKey
    {
        public const string VersionNumberKey = nameof(VersionNumberKey);
        public const string DeviceType = nameof(DeviceType);
        public const string WsNotSubscribed = nameof(WsNotSubscribed);
        public const string CdpSegmentKeyDeviceCall = nameof(CdpSegmentKeyDeviceCall);
        public const string CdpSegmentKeyDeviceForceCall = nameof(CdpSegmentKeyDeviceForceCall);
        public const int LogsNumber = 10;

        public static string ConvertDateToString(DateTime date) => date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
    }

    /// <summary>The cache key of the device's push token.</summary>
    public static class FcmServicesKey
    {
        public const string FcmKey = nameof(FcmKey);
    }

    /// <summary>The cache key of the contact key the analytics know the user by.</summary>
    public static class AnalyticsServices
    {
        public const string ContactKeyOfCs = nameof(ContactKeyOfCs);
    }

    /// <summary>The cache key of the device's subscription history.</summary>
    public static class SubscribersDeviceStateKey
    {
        public const string SubscribersDeviceStateHistory = nameof(SubscribersDeviceStateHistory);
    }

    /// <summary>The routes of the push registration's calls (":id" is the device's id).</summary>
    public static class ApiRoutingGlobalSetting
    {
        public const string VerifyDeviceIsEnrolled = "devices/:id/enrolled";
        public const string PushDeviceTransaction = "push/device-transaction";
        public const string PushUpsertPermission = "push/upsert-permission";
        public const string PushQuickReport = "push/quick-report";
    }

    /// <summary>The device's subscription history, kept as JSON: one entry a registration start.</summary>
    public sealed class SubscribersDevicesModelList
    {
        public System.Collections.Generic.List<SubscribersDeviceModelList> SubscribersStatusHistory { get; set; } = new System.Collections.Generic.List<SubscribersDeviceModelList>();
    }

    public sealed class SubscribersDeviceModelList
    {
        public string SubscribersDate { get; set; }
        public string SubscribersStatus { get; set; }
        public string SubscribersSignal { get; set; }
        public string SubscribersContactKey { get; set; }
        public string SubscribersDeviceId { get; set; }
    }

    /// <summary>The data hub segments' states kept, as JSON: each segment's key, state and date.</summary>
    public sealed class SegmentStatusModelDecouple
    {
        public System.Collections.Generic.List<SegmentStatusModelDecouple> cdpSegmentStatusModelDecouples { get; set; } = new System.Collections.Generic.List<SegmentStatusModelDecouple>();
        public string cdpSegmentKey { get; set; }
        public string cdpSegmentKeyStatus { get; set; }
        public string cdpSegmentKeyDate { get; set; }
    }
}
