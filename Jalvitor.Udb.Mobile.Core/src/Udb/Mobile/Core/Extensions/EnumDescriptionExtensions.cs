using System;
using Jalvitor.Udb.Login.Core.Enums;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    public static class EnumDescriptionExtensions
    {
        /// <summary>
        /// The value's [Description] text, or its name when it has none (EnumExtensions.GetDescription).
        /// </summary>
        public static string ToEnumDescription(this Enum value) => value.GetDescription();

        /// <summary>
        /// The value's string form: its [Description] text, or its name (an icon's name).
        /// </summary>
        public static string GetStringValue(this Enum value) => value.GetDescription();

        /// <summary>The value's [Description] text, or its name (a scheduled transfer's status).</summary>
        public static string GetEnumDescription(this Enum value) => value.GetDescription();
    }
}
