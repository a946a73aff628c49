/*
 * Builds a URL query string from an object's public properties through reflection. Properties
 * whose value is null are dropped, and the text is produced by a collection from
 * HttpUtlilityHelper.ParseQueryString with "?" in front. The first overload expands collection
 * properties into one entry per item. The second writes each value's ToString and can rename keys
 * through a map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Jalvitor.Extensions;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions;

public static class UriExtension
{

    /// <summary>
    /// Builds "?name=value" from the non-null properties. Collection-like properties are expanded
    /// through an enumerator reached by reflection.
    /// </summary>
    public static string GetQueryString<T>(this T? target)
    {
        if (target is null)
            return string.Empty;

        var properties = target.GetType().GetProperties().Where(property => property.GetValue(target) is not null).ToList();

        // With no non-null property, the result is an empty string, not "?".
        if (properties.Count == 0)
            return string.Empty;

        var query = HttpUtlilityHelper.ParseQueryString("");

        foreach (var property in properties)
        {

            var isNotString = property.PropertyType != typeof(string);
            // Enums and types that do not implement IEnumerable are added directly; the enumerator
            // branch handles the remaining properties that are not a string.
            var ignoreIfAsEnum = property.PropertyType.IsEnum || property.PropertyType.GetInterface(nameof(IEnumerable)) is null;

            // For example, a List<int> property is expanded here, while an int or enum property
            // falls through to the single add below.
            if (isNotString && ignoreIfAsEnum is false)
            {
                var getPropertyEnumerator = property.GetValue(target) as IEnumerable;

                if (getPropertyEnumerator?.GetEnumerator() is IEnumerator enumerator)
                {
                    while (enumerator.MoveNext())
                    {
                        // A null item leaves setValue null, so it adds nothing.
                        var setValue = enumerator.Current is string or IFormattable ? new List<string> { enumerator.Current.ToString() } : enumerator.Current?.GetPropertiesValues().ToList();

                        var values = setValue?.Select(s => s.Replace( $"{property.Name}=", "").Replace( $"[{enumerator.Current}]", enumerator.Current?.ToString()));

                        if (values is not null)
                        {
                            foreach (var value in values)
                            {
                                // Every item goes under the same property name, so Ids holding 1
                                // and 2 gives two entries keyed Ids.
                                query.Add(property.Name, value);
                            }
                        }
                    }
                }

                // Skips the single add below, so the collection is not also written through its
                // own ToString.
                continue;
            }



            query.Add(property.Name, property.GetValue(target)?.ToString());
        }

        return string.Concat("?", query.ToString());
    }

    /// <summary>
    /// Collection properties are not expanded here; each value goes in through its ToString.
    /// </summary>
    public static string GetQueryString<T>(this T target, Dictionary<string, string>? keyValuePairs)
    {

        var properties = target.GetType().GetProperties().Where(property => property.GetValue(target) is not null).ToList();

        if (properties.Count == 0)
            return string.Empty;

        var query = HttpUtlilityHelper.ParseQueryString("");

        foreach (var property in properties)
        {
            // A matching key from the map, ignoring case and with a non-blank value, renames the
            // query parameter.
            var key = keyValuePairs?.FirstOrDefault(k => string.Equals(k.Key, property.Name, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(k.Value)).Value;

            // When no key matches, FirstOrDefault returns a default pair whose Value is null, so
            // the property name is used. For example, the map entry "pageSize" → "page_size" turns
            // a PageSize property into the key page_size.
            query.Add(key ?? property.Name, property.GetValue(target)?.ToString());
        }

        return string.Concat("?", query.ToString());
    }
}
