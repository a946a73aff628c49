using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Jalvitor.Extensions
{
    public static class AsssemblyExtension
    {
        /// <summary>
        /// Stores value in field when it differs, then raises the sender's change notice through
        /// its own RaisePropertyChanged(string). Returns whether the field changed.
        /// </summary>
        public static bool RaiseIfPropertyChanged<T>(this INotifyPropertyChanged sender, string propertyName, ref T field, T value)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }

            field = value;
            MethodInfo raise = sender.GetType().GetMethod("RaisePropertyChanged",
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);
            raise?.Invoke(sender, new object[] { propertyName });
            return true;
        }
    }
}
