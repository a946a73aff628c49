namespace Jalvitor.Integration.Core.Extensions
{
    using System;
    using System.Linq;

    /// <summary>
    /// Provides a simple extension for reading attributes on enums.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Shorthand for obtaining attributes.
        /// </summary>
        /// <typeparam name="T">The type of attribute.</typeparam>
        /// <param name="value">Represents the instance this method extends.</param>
        /// <returns>The attributes defined on that instance.</returns>
        public static T GetAttribute<T>(this object value)
            where T : Attribute
        {
            // GetType() is called on the instance, so a null value throws NullReferenceException;
            // only the first matching attribute is returned, or null when there is none.
            return value.GetType().GetAttributes<T>().FirstOrDefault();
        }
    }
}
