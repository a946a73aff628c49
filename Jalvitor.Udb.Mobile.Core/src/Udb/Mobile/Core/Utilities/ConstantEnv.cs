namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The platform the app runs on: the iOS app (the stand-in host reports iOS).
    /// </summary>
    public static class ConstantEnv
    {
        public static bool IsIosApplication => Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS;
    }
}
