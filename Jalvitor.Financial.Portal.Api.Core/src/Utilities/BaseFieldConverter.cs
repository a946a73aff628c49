/*
 * Write-only Newtonsoft.Json converter that tags every serialized object with its runtime type.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Utilities;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;

internal sealed class BaseFieldConverter : JsonConverter
{
	public const string _typePropertyName = "deserializeType";

	public sealed override void WriteJson( JsonWriter writer, object value, JsonSerializer serializer )
	{
		JObject t = JObject.FromObject( value );
		// Prepends deserializeType, holding the runtime type's assembly-qualified name, as the
		// first property; JObject.FromObject uses a default serializer rather than the one passed
		// in.
		t.AddFirst( new JProperty( _typePropertyName, value.GetType().AssemblyQualifiedName ) );
		t.WriteTo( writer );
	}

	/// <summary>
	/// With CanRead false, Json.NET never calls ReadJson, and CanConvert accepts any type.
	/// </summary>
	public override bool CanRead => false;

	public override bool CanConvert( Type objectType ) => true;

	public override object ReadJson( JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer ) => throw new NotSupportedException();
}
