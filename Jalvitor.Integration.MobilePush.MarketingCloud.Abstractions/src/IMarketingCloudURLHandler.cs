using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions
{
    /// <summary>
    /// Provides a way to override how URLs are handled when a push notification is received and the app is not in the foreground.
    /// </summary>
    public interface IMarketingCloudURLHandler
    {
        /// <summary>
        /// Types the specified URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="type">type of URL (url, deep link, etc)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Type(Uri url, string type);
    }
}
