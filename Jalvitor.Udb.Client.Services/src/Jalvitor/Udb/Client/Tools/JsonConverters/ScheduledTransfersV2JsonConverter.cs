/*
 * Newtonsoft.Json converter for scheduled transfer (V2) responses. CanConvert accepts
 * UdbScheduledTransfersResponse and any type derived from it. ReadJson loads the incoming object
 * into a JObject and populates either an existing instance or a new one from it. WriteJson
 * serializes the value to a JObject and drops its doc property before writing.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Client.Tools.JsonConverters
{
    public sealed class ScheduledTransfersV2JsonConverter : JsonConverter
    {
        public sealed override bool CanWrite { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void WriteJson(JsonWriter writer,
            object value, JsonSerializer serializer)
        {
            JObject jsonObject = JObject.FromObject(value, serializer);
            jsonObject.Property("doc").Remove();
            jsonObject.WriteTo(writer);
        }

        /// <summary>
        /// The scheduled transfers (V2) reply.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return typeof(Jalvitor.Udb.Models.Transfers.Responses.UdbScheduledTransfersResponse).IsAssignableFrom(objectType);
        }

        /// <summary>
        /// Reads the object as is (Populate does not come back to this converter for the object itself).
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields null without creating an instance.
            if (reader.TokenType == JsonToken.Null) return null;
            // When the serializer passes no existing object, a new one is built with
            // Activator.CreateInstance, which needs a parameterless constructor on objectType.
            var target = existingValue ?? Activator.CreateInstance(objectType);
            serializer.Populate(JObject.Load(reader).CreateReader(), target);
            return target;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScheduledTransfersV2JsonConverter()
        {
        }
    }
}
