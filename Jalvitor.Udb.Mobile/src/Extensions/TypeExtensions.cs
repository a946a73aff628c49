using System;
using System.Reflection;

namespace Jalvitor.Udb.Mobile.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// The attribute of the given kind that the type carries (or inherits); null when it has none.
        /// </summary>
        public static TAttribute AttributeFromType<TAttribute>(this Type type) where TAttribute : Attribute
            => type.GetCustomAttribute<TAttribute>();
    }
}
