using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Jalvitor.Integration.MobilePush.MarketingCloud.Abstractions
{
    /// <summary>
    /// Event delegate interface to be implemented in order to deal with the InAppMessage delivery
    /// </summary>
    /// <example>
    /// In a .Net Forms project the implementation will be similar to:
    /// <code>
    /// public partial class MainPage : ContentPage, IMarketingCloudEventDelegate
    /// {
    ///	    public bool ShouldShowInAppMessage (Dictionary<string, string> message)
    ///     {
    ///         //show the In App Message
    ///     }
    /// }
    /// </code>
    /// </example>
    /// <code>
    /// And the call to the SDK will be 
    /// config = new MarketingCloudConfiguration(Key.Application_ID, Key.Access_Token, Key.MID, false, false, true, false, false, null, this, Key.Sender_ID, Key.Server_URL);
    /// </code>
    /// <seealso cref="Xamarin.Forms.ContentPage" />
    /// <seealso cref="Com.Salesforce.Marketingcloud.Notifications.INotificationCustomizationDelegate" />
    public interface IMarketingCloudEventDelegate
    {
        /// <summary>
        /// Method to notify about the new In App Message
        /// </summary>
        /// <param name="message">The payload from the In App Message in form of a dictionary.</param>
        /// <returns>
        ///   <c>true</c> to show the In App Message, <c>false</c> otherwise.
        /// </returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool ShouldShowInAppMessage(Dictionary<string, string> message);
    }
}
