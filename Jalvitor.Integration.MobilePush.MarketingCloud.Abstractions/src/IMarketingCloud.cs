using Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions
{
    /// <summary>
    /// Interface to be implemented in order to perform calls to the real SDK
    /// </summary>
    public interface IMarketingCloud
    {
        /// <summary>
        /// Starts the marketing cloud SDK session
        /// </summary>
        /// <param name="config">
        /// The configuration set for the MarketingCloud SDK. Correspond to the <see cref="MarketingCloudConfiguration"/>.
        /// </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void StartSession(MarketingCloudConfiguration config);

        /// <summary>
        /// Sets the registration values with the MarketingCloud SDK.
        /// </summary>
        /// <param name="contactKey">The contact key.</param>
        /// <param name="attributes">The Contact Attributes.</param>
        /// <param name="tags">The contact tags.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetRegistrationValues(String contactKey, Dictionary<string, string> attributes, IEnumerable<String> tags);

        /// <summary>
        /// Gets the current state of the MarketingCloud SDK.
        /// </summary>
        /// <returns>The SDK state.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetSDKState();

        /// <summary>
        /// Stops the marketing cloud SDK session
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void StopSession();

        /// <summary>
        /// Sets the device token. Usually this is set inside the appDelegate of the device on the "Registered" method.
        /// </summary>
        /// <param name="deviceToken">Device token.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SetDeviceToken(byte[] deviceToken);

        /// <summary>
        /// Enable the logging of the MarketingCloud SDK
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitializeLog();
    }
}
