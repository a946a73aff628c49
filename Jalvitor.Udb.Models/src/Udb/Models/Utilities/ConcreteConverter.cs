/*
 * Makes Newtonsoft.Json read whatever value it is attached to as T, so a member typed as an
 * interface or base class gets a concrete T; writing uses the serializer's normal path.
 */
using System;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Utilities
{
    internal sealed class ConcreteConverter<T> : JsonConverter
    {
        public override bool CanConvert(Type objectType) => true;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return serializer.Deserialize<T>(reader);
        }

        public sealed override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }
}
