namespace Jalvitor.Properties.Services
{
    /// <summary>
    /// The kinds of property the property bag keeps.
    /// </summary>
    public static class PropertyTypeConstants
    {
        public const string UserProperty = nameof(UserProperty);
    }
}
