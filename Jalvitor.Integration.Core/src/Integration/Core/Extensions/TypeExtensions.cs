using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalvitor.Integration.Core.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// The attributes of type T declared on the type or inherited by it.
        /// </summary>
        public static IEnumerable<T> GetAttributes<T>(this Type type)
            where T : Attribute
        {
            return type.GetCustomAttributes(typeof(T), true).OfType<T>();
        }
    }
}
