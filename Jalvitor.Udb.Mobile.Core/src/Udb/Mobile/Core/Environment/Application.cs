using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Environment
{
    /// <summary>
    /// Which platform the app runs on.
    /// </summary>
    public static class Application
    {
        public static bool RunningOniOs => Device.RuntimePlatform == Device.iOS;
        public static bool RunningOnAndroid => Device.RuntimePlatform == Device.Android;
    }
}
