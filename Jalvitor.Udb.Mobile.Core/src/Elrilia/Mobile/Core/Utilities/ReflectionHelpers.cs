using System;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities
{
    /// <summary>
    /// Guarded writes of the cache entries' refresh stamps.
    /// </summary>
    public static class ReflectionHelpers
    {
        /// <summary>
        /// Stores the time only when it lies past DateTime.MinValue (more than zero ticks), so an
        /// unset stamp never overwrites one already recorded.
        /// </summary>
        public static void SetIfAboveZeroTicks(ref DateTime field, DateTime value)
        {
            if (value.Ticks > 0)
                field = value;
        }
    }
}
