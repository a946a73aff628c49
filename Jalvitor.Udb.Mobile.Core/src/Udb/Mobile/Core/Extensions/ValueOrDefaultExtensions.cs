using System;

namespace Jalvitor.Udb.Mobile.Core.Extensions
{
    /// <summary>
    /// A value read through what may be null: a nullable's value or its type's default, a member of an
    /// object or the member type's default when there is no object.
    /// </summary>
    public static class ValueOrDefaultExtensions
    {
        public static T ValueOrDefault<T>(this T? value) where T : struct => value.GetValueOrDefault();

        public static TResult ValueOrDefault<T, TResult>(this T item, Func<T, TResult> select) where T : class
            => item == null ? default : select(item);
    }
}
