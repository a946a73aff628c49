using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// Calls on the app's messaging centre that Xamarin.Forms keeps to itself.
    /// </summary>
    public static class MessagingCenterExtensions
    {
        /// <summary>
        /// Removes every subscription of the messaging centre (Xamarin.Forms' own ClearSubscribers,
        /// which it does not make public).
        /// </summary>
        public static Task RemoveAllSubscriber(this IMessagingCenter messagingCenter)
        {
            typeof(MessagingCenter).GetMethod("ClearSubscribers", BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);
            return Task.CompletedTask;
        }
    }
}
