using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Finds an enum's member by the text that stands for it.
    /// </summary>
    public static class EnumDescriptionExtensions
    {
        /// <summary>
        /// The name of the member of T whose description or name is the value's text (case aside), or null.
        /// </summary>
        public static string GetValueFromEnumDescription<T>(this object value) where T : struct, Enum
        {
            var text = value?.ToString()?.Trim();
            return typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => string.Equals(f.GetCustomAttribute<DescriptionAttribute>()?.Description ?? f.Name, text, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(f.Name, text, StringComparison.OrdinalIgnoreCase))?.Name;
        }
    }
}
