/*
 * Turns an incoming link into the app's deep-link form, and prefixes text with the app's URL
 * scheme. ToDeepLink keeps only the scheme and host, then walks the query keys in order. A key
 * that names a non-string property of the given page type becomes a path segment holding the
 * integer of the enum member whose EnumValueAttribute value matches the query value. Every other
 * key is copied back as an encoded query pair.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using Jalvitor.Extensions;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    public static class UriExtensions
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToDeepLink(this Uri _deepLinkUrl, Type _onboardPage)
        {

            var deepLinkUrl = $"{ _deepLinkUrl.Scheme}://{_deepLinkUrl.Host}";
            var query = HttpUtility.ParseQueryString(_deepLinkUrl.Query);
            var properties = _onboardPage.GetProperties().ToList();
            properties.RemoveAll(p => p.PropertyType.ToString().Equals(typeof(string).ToString()));
            
            foreach (var k in query.AllKeys)
            {
                
                var objProp = properties.FirstOrDefault(p => p.Name.Equals(k));
                
                if (objProp != null)
                {
                    // Any non-string property matched by name must be an enum type, or
                    // Enum.GetValues throws; when no member's attribute matches, the key is
                    // dropped from the result.
                    var objs = Enum.GetValues(objProp.PropertyType).Cast<Enum>().ToList();
                    foreach (var obj in objs)
                    {
                        var enumType = obj.GetType();
                        var enumMemberInfo = enumType.GetMember(obj.ToString()).FirstOrDefault();

                        if (enumMemberInfo != null)
                        {
                            var attribute = enumMemberInfo.GetCustomAttribute<EnumValueAttribute>();

                            if (attribute != null && attribute.Value.Equals(query[k]))
                            {
                                deepLinkUrl += $"/{Convert.ToInt32(obj)}";
                                break;
                            }
                        }
                    }
                }
                else
                    deepLinkUrl += $"{(deepLinkUrl.Contains("?") ? "&" : "?")}{HttpUtility.UrlEncode(k)}={HttpUtility.UrlEncode(query[k])}";
            }

            return deepLinkUrl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Uri ToDeepLinkUri(this string @this)
        {
            // For example, "cards/2" becomes AppUrlScheme followed by "://cards/2".
            return new Uri($"{AppUrlScheme}://{@this}");

        }

        public const string AppUrlScheme = "axosbank";
    }
}
