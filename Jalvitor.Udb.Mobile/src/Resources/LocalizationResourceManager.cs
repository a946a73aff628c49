namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The localization manager the TextResources pieces read through: the toolkit's current one,
    /// so that its culture and resources are the ones the app sets on it.
    /// </summary>
    internal static class LocalizationResourceManager
    {
        public static Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager Instance => Xamarin.CommunityToolkit.Helpers.LocalizationResourceManager.Current;
    }
}
