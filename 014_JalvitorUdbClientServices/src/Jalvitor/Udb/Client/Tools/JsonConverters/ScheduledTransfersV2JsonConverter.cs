using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Jalvitor.Udb.Models.Payee;
using Jalvitor.Udb.Models.ScheduledTransfers;
using Jalvitor.Udb.Models.ScheduledTransfers.Shared;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Client.Tools.JsonConverters
{
    public sealed class ScheduledTransfersV2JsonConverter : JsonConverter
    {
        /// <summary>
        /// Auto-property with no setter, so it stays false and Newtonsoft never calls WriteJson
        /// through this converter.
        /// </summary>
        public sealed override bool CanWrite { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void WriteJson(JsonWriter writer,
            object value, JsonSerializer serializer)
        {
            // Serializes with the caller's serializer so its settings apply; if that serializer
            // also holds this converter, a call here could recurse.
            JObject jsonObject = JObject.FromObject(value, serializer);
            // Property returns null when "doc" is absent, so Remove would throw on objects without
            // it.
            jsonObject.Property("doc").Remove();
            jsonObject.WriteTo(writer);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScheduledTransfersV2JsonConverter()
        {
        }
    }
}
