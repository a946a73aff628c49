using System;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The view models hand objects to one another as JSON text in the navigation query (the
    /// navigation service serializes the values it is given the same way); these read and write it.
    /// </summary>
    /// <summary>The items in a new collection that views can bind to.</summary>
    public static class ListExtensions
    {
        public static System.Collections.ObjectModel.ObservableCollection<T> ToObservableCollection<T>(this System.Collections.Generic.List<T> items) => Jalvitor.Udb.Mobile.Core.Utilities.ObservableCollectionExtensions.ToObservableCollection(items);

        /// <summary>The items in a new collection, which becomes both the collection given and the one handed out.</summary>
        public static void ToObservableCollection<TSource, TResult>(this System.Collections.Generic.IEnumerable<TSource> items, ref System.Collections.ObjectModel.ObservableCollection<TResult> target, out System.Collections.ObjectModel.ObservableCollection<TResult> result) where TSource : TResult
        {
            target = new System.Collections.ObjectModel.ObservableCollection<TResult>(System.Linq.Enumerable.Cast<TResult>(items));
            result = target;
        }
    }

    public static class QueryJsonExtensions
    {
        public static string ToJsonObject(this object value) => JsonConvert.SerializeObject(value);

        /// <summary>
        /// JSON text, or JSON text still escaped by a route's query (it starts with '%').
        /// </summary>
        public static T DeserializeString<T>(this string value) => JsonConvert.DeserializeObject<T>(value != null && value.StartsWith("%") ? Uri.UnescapeDataString(value) : value);

        public static T AsType<T>(this string value) => value.DeserializeString<T>();
        /// <summary>The object the JSON text gives; none for no text.</summary>
        public static T ToObject<T>(this string value) => value == null ? default : value.DeserializeString<T>();
        public static string ToJsonString(this object value) => value.ToJsonObject();
        public static string ToJson(this object value) => value.ToJsonObject();
        public static string ConvertToSerializeString(this object value) => value.ToJsonObject();
        public static string ConvertToModelString(this object value) => value.ToJsonObject();
        /// <summary>The amount as money ($1,234.56).</summary>
        public static string MoneyString(this decimal amount) => Jalvitor.Udb.Models.Extensions.ExtensionMethods.ToAmountString(amount);
        public static T DeserializeJsonObject<T>(this string value) => value.DeserializeString<T>();

        /// <summary>The query's value of the key as T; null when it is absent or not a T.</summary>
        public static T? TryGetValue<T>(this System.Collections.Generic.IDictionary<string, string> query, string key) where T : struct
        {
            try
            {
                return query.TryGetValue(key, out var value) && value != null ? value.DeserializeString<T>() : null;
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// A value that came through a route's query may still be escaped.
        /// </summary>
        public static T DecodeAndDeserialize<T>(this string value) => JsonConvert.DeserializeObject<T>(Uri.UnescapeDataString(value));
    }
}
