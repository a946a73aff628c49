using Xamarin.CommunityToolkit.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The text lookups the sheets make through the view models' localization manager: the manager
    /// itself (Instance) and a text by its key (Localize).
    /// </summary>
    public static class LocalizationResourceManagerExtensions
    {
        extension(LocalizationResourceManager manager)
        {
            public LocalizationResourceManager Instance => manager;

            public string Localize(string key) => manager[key];
        }
    }
}
