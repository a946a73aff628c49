namespace Jalvitor.Integration.Jxchange.JxCustomer.Serializable
{
    /// <summary>
    /// Checks a value that a schema property setter is about to store in place of the one it holds.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// Returns the value to store: the new value itself when it is null, when nothing is stored
        /// yet, or when it is of the stored value's type. A value of another type is refused.
        /// </summary>
        public static object IsValidValue(object value, object current)
        {
            if (value == null || current == null || current.GetType().IsInstanceOfType(value))
            {
                return value;
            }
            throw new System.ArgumentException(
                "A value of type " + value.GetType().FullName + " cannot replace a value of type " + current.GetType().FullName + ".",
                nameof(value));
        }
    }
}
