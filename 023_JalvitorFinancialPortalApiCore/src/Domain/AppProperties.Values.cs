using System.Reflection;
using System.Threading.Tasks;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed partial class AppProperties
    {
        /// <summary>
        /// The text of the readable property with that name; null for an unknown name.
        /// </summary>
        public Task<string> GetValueAsync(string key)
        {
            var property = typeof(AppProperties).GetProperty(key ?? string.Empty, BindingFlags.Public | BindingFlags.Instance);
            var value = property?.GetMethod == null ? null : property.GetValue(this);
            return Task.FromResult(value?.ToString());
        }
    }
}
