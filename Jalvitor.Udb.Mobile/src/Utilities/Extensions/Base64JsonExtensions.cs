using Jalvitor.Udb.Mobile.Core.Utilities.Extensions;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// Reads a navigation query value that carries an object as JSON encoded with StringExtensions.ToBase64String.
    /// </summary>
    public static class Base64JsonExtensions
    {
        public static T GetObjectFromBase64JsonString<T>(this string value)
        {
            var json = value.FromBase64String();
            return string.IsNullOrEmpty(json) ? default : JsonConvert.DeserializeObject<T>(json);
        }
    }
}
