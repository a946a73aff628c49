/*
 * Lets settings be read by property name as text and sets default HTTP status codes for failure
 * outcomes.
 */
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
            // Names match case-sensitively among public instance properties; a null key becomes
            // empty and matches nothing, giving null.
            var property = typeof(AppProperties).GetProperty(key ?? string.Empty, BindingFlags.Public | BindingFlags.Instance);
            // Write-only settings have no get method and yield null; an int such as
            // AlreadyRegisteredCode yields "409".
            var value = property?.GetMethod == null ? null : property.GetValue(this);
            return Task.FromResult(value?.ToString());
        }

        public int AlreadyRegisteredCode { get; set; } = 409;
        public int IdentityFailedCode { get; set; } = 500;
        public int PreloadedUserCompleteProcessFailCode { get; set; } = 412;
        public int IdentityNotFoundCode { get; set; } = 404;
        public int MatchFailedCode { get; set; } = 412;
        public int UpdateSsnDobFailCode { get; set; } = 412;
    }
}
