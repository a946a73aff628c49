using System;

namespace Jalvitor.Integration.Core.Http.Helpers
{
    /// <summary>
    /// Argument guards of the HTTP client calls.
    /// </summary>
    public static class Ensure
    {
        public static void IsNotNull<T>(T value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
