namespace Jalvitor.Integration.Jxchange.JxInquiry
{
    /// <summary>
    /// Checks applied by the schema setters before a new value replaces a stored one.
    /// </summary>
    internal static class Serializable
    {
        internal static class Utility
        {
            /// <summary>
            /// Returns the value to store: the new value when it is set and of the stored value's
            /// type, else the stored value, so a setter never swaps a held value for null.
            /// </summary>
            public static object IsValidValue(object value, object current)
            {
                if (value == null)
                {
                    return current;
                }
                if (current != null && !current.GetType().IsInstanceOfType(value))
                {
                    return current;
                }
                return value;
            }
        }
    }
}
