using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Login.Core.Enums;
using Jalvitor.Udb.Login.Core.Models.ForgotPassword.Response;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The site's content the app ships (Resources/SiteCoreContent.json): each entry under its id,
    /// with its items and its data model.
    /// </summary>
    public static class SiteCoreContentStore
    {
        private static Dictionary<string, SiteCoreContent> _entries;

        public static SiteCoreContent Get(string id)
        {
            if (_entries == null)
            {
                var assembly = typeof(SiteCoreContentStore).Assembly;
                var name = assembly.GetManifestResourceNames().First(n => n.EndsWith("SiteCoreContent.json"));
                using var reader = new StreamReader(assembly.GetManifestResourceStream(name));
                _entries = JObject.Parse(reader.ReadToEnd()).Properties().Where(p => p.Value is JObject).ToDictionary(p => p.Name, p => new SiteCoreContent
                {
                    AssetContent = p.Value["AssetContent"]?.ToObject<List<AssetItem>>() ?? new List<AssetItem>(),
                    DataModel = p.Value["DataModel"]?.ToString(Formatting.None)
                });
            }
            return id != null && _entries.TryGetValue(id, out var entry) ? entry : null;
        }

        /// <summary>
        /// The item of the content whose id (or template name) is the one given.
        /// </summary>
        public static AssetItem GetItem(string id) =>
            Get(id)?.AssetContent.FirstOrDefault() ?? _entries?.Values.SelectMany(e => e.AssetContent).FirstOrDefault(i => i.TemplateName == id);
    }

    /// <summary>
    /// What the signed-in user sees of the products and services.
    /// </summary>
    public static class CurrentUserControlHelper
    {
        public static bool ProductsAndServicesPrivateUser(UdbUser user) => user?.RegistrationType == RegistrationType.Private;

        /// <summary>
        /// The products and services content, its products as its data model.
        /// </summary>
        public static SiteCoreBaseComponentOutputDataModel ProductsAndServicesSiteCore =>
            SiteCoreContentStore.Get(Jalvitor.Udb.Mobile.Core.Constants.SiteCoreConsts.ProductsAndServices) is SiteCoreContent content
                ? new SiteCoreBaseComponentOutputDataModel { DataModel = content.DataModel }
                : null;
    }

    /// <summary>
    /// The content items the verticals' products show, by their ids.
    /// </summary>
    public static class VerticalsCommon
    {
        /// <summary>
        /// Content given as a string (JSON of an item) in place of the content's own.
        /// </summary>
        public sealed class Mobilewebstring
        {
            public string DataModel { get; set; }
        }

        public static AssetItem GetAmplienceAssetItem(string amplienceId, ICacheService cacheService, IResourceManager resourceManager) => SiteCoreContentStore.GetItem(amplienceId);

        public static AssetItem GetAmplienceAssetItem(Mobilewebstring mobilewebstring, string amplienceId, ICacheService cacheService, IResourceManager resourceManager) =>
            string.IsNullOrEmpty(mobilewebstring?.DataModel) ? GetAmplienceAssetItem(amplienceId, cacheService, resourceManager) : JsonConvert.DeserializeObject<AssetItem>(mobilewebstring.DataModel);

        public static AssetItem GetLoginItemContent(string loginId, ICacheService cacheService, IResourceManager resourceManager) => SiteCoreContentStore.GetItem(loginId);
    }

    /// <summary>
    /// The storage key of a key name.
    /// </summary>
    public static class JsonClassHandler
    {
        public static string GetKeyAsString(string key) => key;
    }

    public sealed class LoginStorageKey
    {
        public string Key { get; set; }
    }

    /// <summary>
    /// The warning shown before a link leaves the app: the text store's, with the address.
    /// </summary>
    public static class HtmlLinkMessageKeeper
    {
        public static Task<string> GetLinkWarningMessageAsync(string url) =>
            Task.FromResult(string.Format(Jalvitor.Udb.Mobile.Resources.LocalizationResourceManager.Instance[nameof(GetLinkWarningMessageAsync)] ?? "{0}", url));
    }

    /// <summary>
    /// Back to the settings tutorial the products screen was opened from: the previous screen.
    /// </summary>
    public static class ManageTutorialScreenHelper
    {
        public static Task NavigationToTutorialScreenAsync(IJalvitorInteractionHelper jalvitorInteractionHelper, INavigationService navigationService, ILocalStorageKeyHandler localStorageKeyHandler) =>
            navigationService.GoBackAsync();
    }

    public static class InteractionKeyValueExtensions
    {
        /// <summary>
        /// The key and value of an interaction event's attribute.
        /// </summary>
        public static KeyValuePair<string, string> ToKVP(this string key, string value) => new KeyValuePair<string, string>(key, value);
    }
}
