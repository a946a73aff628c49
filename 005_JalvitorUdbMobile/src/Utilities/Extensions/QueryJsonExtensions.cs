using System;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The view models hand objects to one another as JSON text in the navigation query (the
    /// navigation service serializes the values it is given the same way); these read and write it.
    /// </summary>
    public static class QueryJsonExtensions
    {
        public static string ToJsonObject(this object value) => JsonConvert.SerializeObject(value);

        /// <summary>
        /// JSON text, or JSON text still escaped by a route's query (it starts with '%').
        /// </summary>
        public static T DeserializeString<T>(this string value) => JsonConvert.DeserializeObject<T>(value != null && value.StartsWith("%") ? Uri.UnescapeDataString(value) : value);

        public static T AsType<T>(this string value) => value.DeserializeString<T>();
        public static T ToObject<T>(this string value) => value.DeserializeString<T>();
        public static string ToJsonString(this object value) => value.ToJsonObject();

        /// <summary>
        /// A value that came through a route's query may still be escaped.
        /// </summary>
        public static T DecodeAndDeserialize<T>(this string value) => JsonConvert.DeserializeObject<T>(Uri.UnescapeDataString(value));
    }
}
