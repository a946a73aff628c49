using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Elrilia.Mobile.Core
{
    /// <summary>
    /// A text of the app's resource stores by its key (IResourceManager.GetResource).
    /// </summary>
    public static class ResourceExtensions
    {
        public static string GetLocalizedValue(string key) => AppContainer.Instance.Resolve<IResourceManager>().GetResource(key);
    }
}
