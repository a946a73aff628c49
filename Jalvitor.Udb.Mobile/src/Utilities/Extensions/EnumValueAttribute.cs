using System;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    /// <summary>
    /// The query value that names an enum member in a deep link (read by UriExtensions.ToDeepLink).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumValueAttribute : Attribute
    {
        public EnumValueAttribute(string value) => Value = value;

        public string Value { get; }
    }
}
