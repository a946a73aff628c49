using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions
{
    /// <summary>
    /// The push provider the app registers through (MarketingCloudHelper): it keeps the configuration
    /// and the analytics' ids it is given, the contact key the device registers under, and the
    /// contact's attributes (subscription and data hub segment states); its sharing body is that
    /// registration as JSON.
    /// </summary>
    public static class MarketingCloudProvider
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<string, string> Attributes = new Dictionary<string, string>();

        public static MarketingCloudConfiguration Configuration { get; private set; }

        public static JalvitorAnalyticsConfigurationDto Analytics { get; private set; }

        public static string ContactKey { get; private set; }

        public static Task InitializeConfiguration(MarketingCloudConfiguration configuration, JalvitorAnalyticsConfigurationDto analytics)
        {
            Configuration = configuration;
            Analytics = analytics;
            return Task.CompletedTask;
        }

        public static Task RegisterAsync(string contactKey)
        {
            ContactKey = contactKey;
            return Task.CompletedTask;
        }

        public static void SetAttribute(string key, string value)
        {
            lock (Sync) Attributes[key] = value;
        }

        public static bool HasAttribute(string key)
        {
            lock (Sync) return Attributes.ContainsKey(key);
        }

        public static string AsSharingBody()
        {
            lock (Sync)
                return Newtonsoft.Json.JsonConvert.SerializeObject(new
                {
                    ContactKey,
                    Configuration?.AppID,
                    Analytics?.DeviceId,
                    Analytics?.PushToken,
                    Attributes
                });
        }
    }

    /// <summary>
    /// The version of the Marketing Cloud SDK the provider is built with (its assembly's version).
    /// </summary>
    public static class MarketingCloudSdk
    {
        public static string SdkVersion => typeof(MarketingCloudSdk).Assembly.GetName().Version?.ToString();
    }

    /// <summary>
    /// The data hub's part of the push configuration: its app key, address, event names and switch.
    /// </summary>
    public sealed class JalvitorDataHubConfiguration
    {
        public string DataHubAppKey { get; set; }
        public Uri DataHubBaseUri { get; set; }
        public string DataHubConversionsEventName { get; set; }
        public bool DataHubEnabled { get; set; }
        public string DataHubWatchlistEventName { get; set; }
    }

    /// <summary>
    /// The ids the analytics know the device by: the brand, the CRG id, the device and its push token.
    /// </summary>
    public sealed class JalvitorAnalyticsConfigurationDto
    {
        public JalvitorAnalyticsConfigurationDto(int brandId, string crgId, string deviceId, string pushToken)
        {
            BrandId = brandId;
            CrgId = crgId;
            DeviceId = deviceId;
            PushToken = pushToken;
        }

        public int BrandId { get; }
        public string CrgId { get; }
        public string DeviceId { get; }
        public string PushToken { get; }
    }

    /// <summary>
    /// The configuration's form the app builds by its settings (MarketingCloudHelper): set member by
    /// member, with the sender, the endpoint's format, the access token's API host, the data hub, and
    /// whether a biometrics change clears the credentials.
    /// </summary>
    public sealed partial class MarketingCloudConfiguration
    {
        public MarketingCloudConfiguration()
        {
        }

        public string SenderId { get => senderId; init => senderId = value; }
        public string EndpointFormat { get; init; }
        public string AccessTokenApiDns { get; init; }
        public bool ClearCredentialsOnBiometricsChanged { get; init; }
        public string QAConsumerId { get; init; }
        public JalvitorDataHubConfiguration DataHubConfiguration { get; set; }
    }
}
