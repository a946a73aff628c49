using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// The billboard tile's members its code names: the Sitecore tile it shows (its component, template and id),
    /// the title's output, the cache keys and the content site's address.
    /// </summary>
    public sealed partial class BillboardTileViewModel
    {
        /// <summary>The Sitecore tile of the laid-out component (its component, its template and its id, the tile's cache key).</summary>
        private SitecoreTile Tile => DataModel?.Model == null ? null : new SitecoreTile
        {
            Id = DataModelCacheKeyValue,
            Component = DataModel.Model,
            TemplateName = DataModel.Model.Name
        };

        /// <summary>The title's output (its service and subtitle), when the billboard's service gives one.</summary>
        private BillboardTitleOutput TitleOutput { get; set; }

        /// <summary>Sets the field and raises the property's change when the value differs.</summary>
        private void UpdatePropertyValue<TValue>(ref TValue backingField, TValue newValue, [CallerMemberName] string propertyName = null)
            => SetProperty(ref backingField, newValue, propertyName);

        private static class CacheKey
        {
            /// <summary>The key of the Sitecore home page's id, which prefixes the tiles' stats.</summary>
            public const string SitecoreHomeId = nameof(SitecoreHomeId);
        }

        private static class Constants
        {
            /// <summary>The content site's address, which a billboard's relative image path is read under (a setting on the back end's address).</summary>
            public static string ContentfullBaseUrl => (System.Environment.GetEnvironmentVariable(Services.General.EnvironmentsService.BackendAddressSetting)
                ?? Services.General.EnvironmentsService.DefaultBackendAddress).TrimEnd('/') + "/" + nameof(ContentfullBaseUrl) + "/";
        }
    }

    /// <summary>A Sitecore tile: its id, template, component and named properties.</summary>
    public sealed class SitecoreTile
    {
        public string Id { get; set; }

        public string TemplateName { get; set; }

        public BaseComponentOutput Component { get; set; }

        public List<SitecoreTileProperty> Properties { get; set; } = new List<SitecoreTileProperty>();
    }

    public sealed class SitecoreTileProperty
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>A title's output: the service that gave it and its subtitle.</summary>
    public sealed class BillboardTitleOutput
    {
        public string Service { get; set; }

        public object SubTitleModel { get; set; }
    }

    /// <summary>
    /// A cache entry read as its text where the tiles await it (the billboard's stats read the cache's plain entries,
    /// <see cref="Interfaces.General.ICacheService.Get(string)"/>, as the intercepts do).
    /// </summary>
    internal static class CacheEntryAwaiter
    {
        public static TaskAwaiter<string> GetAwaiter(this object cacheEntry) => System.Threading.Tasks.Task.FromResult(cacheEntry?.ToString()).GetAwaiter();
    }
}
