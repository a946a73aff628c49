using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions
{
    #region -- API --
    /// <summary>
    /// Configuration used to start the MarketingCloud SDK session.
    /// </summary>
    public sealed partial class MarketingCloudConfiguration
    {
        /// <summary>
        /// Initializes a new instance of <see cref="MarketingCloudConfiguration"/>
        /// </summary>
        /// <param name="appID">MarketingCloud Application Identifier</param>
        /// <param name="accessToken">MarketingCloud Access Token</param>
        /// <param name="inbox">Flag to indicate if the SDK will use Inbox or not</param>
        /// <param name="location">Flag to indicate if the SDK will use Location services or not</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MarketingCloudConfiguration(string appID, string accessToken, string mid, bool inbox, bool location, bool isAnalyticsEnabled, bool isPiAnalyticsEnabled,
                                           bool isUseLegacyPiIdentifier, IMarketingCloudURLHandler urlHandler, IMarketingCloudEventDelegate eventDelegate, string senderId,
                                           string marketingCloudServerUrl, bool piAnalyticsEnabled = false, bool geofencingEnabled = false, bool proximityEnabled = false
        ) : base()
        {
            // Debug.WriteLine compiles only into builds that define DEBUG, so these traces never
            // appear in release builds. The access token is left out of the trace, unlike the
            // other identifiers.
            Debug.WriteLine($"Initializing {nameof(MarketingCloudConfiguration)}");
            Debug.WriteLine($"•• {nameof(appID)} ~ {appID}");
            Debug.WriteLine($"•• {nameof(mid)} ~ {mid}");
            Debug.WriteLine($"•• {nameof(inbox)} ~ {inbox}");
            Debug.WriteLine($"•• {nameof(location)} ~ {location}");
            Debug.WriteLine($"•• {nameof(senderId)} ~ {senderId}");
            Debug.WriteLine($"•• {nameof(marketingCloudServerUrl)} ~ {marketingCloudServerUrl}");
            Debug.WriteLine($"•• {nameof(isAnalyticsEnabled)} ~ {isAnalyticsEnabled}");

            // Each required string is checked before any later field is set. A null makes the
            // constructor throw, so no instance is ever created with a missing credential. Empty
            // strings still pass these checks.
            this.AppID = appID ?? throw new ArgumentNullException(nameof(appID));
            this.AccessToken = accessToken ?? throw new ArgumentNullException(nameof(accessToken));
            this.MID = mid ?? throw new ArgumentNullException(nameof(mid));
            this.Inbox = inbox;
            this.Location = location;

            this.IsAnalyticsEnabled = isAnalyticsEnabled;
            this.piAnalyticsEnabled = isPiAnalyticsEnabled;
            this.isUseLegacyPiIdentifier = isUseLegacyPiIdentifier;

            // No null check here, so a null handler is accepted. The usage example in
            // IMarketingCloudEventDelegate passes null for this argument.
            this.UrlHandler = urlHandler;

            // A null delegate is also accepted. Callers reading EventHandler must allow for null
            // before asking ShouldShowInAppMessage.
            this.EventHandler = eventDelegate;

            // The sender identifier is required even though it is stored only in a private field
            // with no public getter.
            this.senderId = senderId ?? throw new ArgumentNullException(nameof(senderId));
            // The server URL is kept as a raw string and is only null-checked, not parsed. Any
            // non-null text, including an empty string, is accepted.
            this.MarketingCloudServerUrl = marketingCloudServerUrl ?? throw new ArgumentNullException(nameof(marketingCloudServerUrl));
        }

        /// <summary>
        /// Gets the MarketingCloud Application Identifier
        /// </summary>
        /// <value>The MarketingCloud Application identifier</value>
        public string AppID { [MethodImpl(MethodImplOptions.NoInlining)] get; init; }

        /// <summary>
        /// Gets the MarketingCloud Application Access Token
        /// </summary>
        /// <value>The MarketingCloud Application Access Token</value>
        public string AccessToken { [MethodImpl(MethodImplOptions.NoInlining)] get; init; }

        /// <summary>
        /// Always non-null once constructed, because the constructor throws ArgumentNullException
        /// for a null mid.
        /// </summary>
        public string MID { [MethodImpl(MethodImplOptions.NoInlining)] get; init; }

        /// <summary>
        /// Gets the value indicating that the feature Inbox is used or not. If not used, the MarketingCloudSDK
        /// will not perform any Inbox calls.
        /// </summary>
        /// <value>
        /// <c>true</c> if use inbox; otherwise, <c>false</c>.
        /// </value>
        public bool Inbox { [MethodImpl(MethodImplOptions.NoInlining)] get; init; }

        /// <summary>
        /// Gets the value indicating that the feature Location is used or not. If not used, the MarketingCloudSDK
        /// will not perform any Location command.
        /// </summary>
        /// <value>
        /// <c>true</c> if use location; otherwise, <c>false</c>.
        /// </value>
        public bool Location { [MethodImpl(MethodImplOptions.NoInlining)] get; init; }

        /// <summary>
        /// Set straight from isAnalyticsEnabled with no validation. The default parameters
        /// piAnalyticsEnabled, geofencingEnabled and proximityEnabled do not affect this value.
        /// </summary>
        public bool IsAnalyticsEnabled { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Gets the URL handler used by the MarketingCloud SDK during a notification consequence. 
        /// </summary>
        /// <value>The URL handler.</value>
        public IMarketingCloudURLHandler UrlHandler { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Gets the event delegage to provide additional control to the MarketingCloud SDK
        /// </summary>
        /// <value>
        /// The event delegate.
        /// </value>
        public IMarketingCloudEventDelegate EventHandler { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        /// <summary>
        /// Always non-null once constructed, because the constructor rejects a null
        /// marketingCloudServerUrl.
        /// </summary>
        public string MarketingCloudServerUrl { [MethodImpl(MethodImplOptions.NoInlining)] get; init; }
        #endregion

        #region -- Implementation --
        private readonly string senderId;
        private readonly string appId;
        private readonly string accessToken;
        private readonly bool inbox;
        private readonly bool location;
        private readonly bool isAnalyticsEnabled;
        private readonly bool piAnalyticsEnabled;
        private readonly bool isUseLegacyPiIdentifier;
        private readonly IMarketingCloudURLHandler urlHandler;
        private readonly IMarketingCloudEventDelegate eventDelegate;
        private readonly string clientID;
        private readonly string clientSecret;
        private readonly bool isAttributionIsolation;
        private readonly bool isAttributionResetOnAppUpdate;
        private readonly bool isKeepApplicationAlive;
        #endregion
    }
}
