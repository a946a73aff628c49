/*
 * Null checks callable on any value, and a lookup of a named configuration setting in a settings
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using ConfigurationSettings = Jalvitor.Udb.Models.Configuration.Settings;

namespace Jalvitor.Udb.Mobile.Utilities.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// The "is null" pattern ignores any overloaded == operator on the value's type.
        /// </summary>
        public static bool IsNull(this object value) => value is null;

        public static bool IsNotNull(this object value) => !(value is null);
    }

    /// <summary>
    /// Names must match exactly, case included; with duplicates, the first wins.
    /// </summary>
    public static class SettingsExtensions
    {
        /// <summary>
        /// The setting of that name; null when the list holds none.
        /// </summary>
        public static ConfigurationSettings GetSetting(this List<ConfigurationSettings> settings, string name)
            => settings.FirstOrDefault(setting => setting.Name == name);
    }
}
