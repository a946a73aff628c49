// Stands in for the bank's back end: writes and reads the project's own models as JSON.
// Many of those models keep their values behind a private getter or a setter-only property over a
// backing field (they were the server's side of the wire); this resolver reads those too, so the
// stand-in sends the models as they are instead of copies of them.
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace UdbBackend
{
    internal static class ModelJson
    {
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ContractResolver = new ModelContractResolver(),
            NullValueHandling = NullValueHandling.Include,
            // A computed getter of a model that throws on a partly filled instance is left out of
            // the output instead of failing the whole response.
            Error = (sender, args) => args.ErrorContext.Handled = true
        };

        public static string Serialize(object value) => JsonConvert.SerializeObject(value, Settings);

        public static T Deserialize<T>(string json) => string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<T>(json, Settings);

        /// <summary>Reads a member of a model whether its getter is public, private or missing (then its backing field).</summary>
        /// <remarks>Further names are other names of the backing field ("response" behind "Answer").</remarks>
        public static T Get<T>(object model, params string[] names)
        {
            if (model == null) return default;
            foreach (var name in names)
            {
                var getter = FindProperty(model.GetType(), name)?.GetGetMethod(true);
                object value = getter != null ? getter.Invoke(model, null) : FindField(model.GetType(), name)?.GetValue(model);
                if (value is T typed) return typed;
            }
            return default;
        }

        internal static PropertyInfo FindProperty(Type type, string name) =>
            type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));

        internal static FieldInfo FindField(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var field = t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(f => string.Equals(f.Name.TrimStart('_'), name, StringComparison.OrdinalIgnoreCase)
                                         || f.Name == "<" + name + ">k__BackingField");
                if (field != null) return field;
            }
            return null;
        }

        private sealed class ModelContractResolver : DefaultContractResolver
        {
            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                if (property.Readable || member is not PropertyInfo info) return property;

                if (info.GetGetMethod(true) != null)
                {
                    property.ValueProvider = new ReflectionValueProvider(info);
                    property.Readable = true;
                }
                else if (FindField(info.DeclaringType, info.Name) is FieldInfo field)
                {
                    property.ValueProvider = new FieldBackedValueProvider(info, field);
                    property.Readable = true;
                }
                return property;
            }
        }

        private sealed class FieldBackedValueProvider : IValueProvider
        {
            private readonly PropertyInfo _property;
            private readonly FieldInfo _field;

            public FieldBackedValueProvider(PropertyInfo property, FieldInfo field)
            {
                _property = property;
                _field = field;
            }

            public object GetValue(object target) => _field.GetValue(target);

            public void SetValue(object target, object value) => _property.SetValue(target, value);
        }
    }
}
