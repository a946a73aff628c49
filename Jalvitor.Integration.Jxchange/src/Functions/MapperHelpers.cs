using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using AutoMapper;

namespace Jalvitor.Integration.Jxchange.Functions
{
    /// <summary>
    /// AutoMapper converters between the jXchange simple types (a Value held as the element's text,
    /// with JHANull and Rstr beside it) and the plain values of the shared models, so that a map
    /// between a model and a jXchange record can take a member of one form into the other.
    /// </summary>
    public static class MapperHelpers
    {
        /// <summary>
        /// Registers, for each jXchange simple type of the Jx* namespaces, the plain value to the
        /// simple type where its Value can be set, and back where its Value can be read.
        /// </summary>
        public static void Configure(IMapperConfigurationExpression cfg)
        {
            foreach (Type simple in typeof(MapperHelpers).Assembly.GetTypes().Where(IsSimpleType))
            {
                PropertyInfo value = simple.GetProperty("Value");
                if (value.CanWrite)
                    cfg.CreateMap(value.PropertyType, simple)
                        .ConvertUsing(typeof(ToSimpleType<,>).MakeGenericType(value.PropertyType, simple));
                if (value.CanRead)
                    cfg.CreateMap(simple, value.PropertyType)
                        .ConvertUsing(typeof(FromSimpleType<,>).MakeGenericType(simple, value.PropertyType));
            }
        }

        private static bool IsSimpleType(Type type)
        {
            if (!type.IsClass || type.IsAbstract || !type.IsPublic || type.Namespace == null
                || !type.Namespace.StartsWith("Jalvitor.Integration.Jxchange.Jx", StringComparison.Ordinal)
                || !type.Name.EndsWith("_Type", StringComparison.Ordinal) || type.GetConstructor(Type.EmptyTypes) == null)
                return false;
            PropertyInfo value = type.GetProperty("Value");
            return value != null && value.GetCustomAttribute<XmlTextAttribute>() != null;
        }

        private sealed class ToSimpleType<TValue, TSimple> : ITypeConverter<TValue, TSimple> where TSimple : new()
        {
            public TSimple Convert(TValue source, TSimple destination, ResolutionContext context)
            {
                TSimple result = destination == null ? new TSimple() : destination;
                typeof(TSimple).GetProperty("Value").SetValue(result, source);
                return result;
            }
        }

        private sealed class FromSimpleType<TSimple, TValue> : ITypeConverter<TSimple, TValue>
        {
            public TValue Convert(TSimple source, TValue destination, ResolutionContext context)
            {
                return source == null ? default(TValue) : (TValue)typeof(TSimple).GetProperty("Value").GetValue(source);
            }
        }
    }
}
