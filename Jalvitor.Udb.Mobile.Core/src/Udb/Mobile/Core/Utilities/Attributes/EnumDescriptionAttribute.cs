/*
 * Attribute that stores one description string on a field, allowed only once per field;
 * Description returns the string passed to the constructor, null included.
 */
using System;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Attributes
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class EnumDescriptionAttribute : Attribute
    {
        private readonly string description;

        public EnumDescriptionAttribute(string description)
        {
            this.description = description;
        }

        public string Description => description;
    }
}
