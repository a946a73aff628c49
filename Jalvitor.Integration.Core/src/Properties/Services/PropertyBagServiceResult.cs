namespace Jalvitor.Properties.Services
{
    /// <summary>
    /// A property found in the property bag, with its value.
    /// </summary>
    public sealed class PropertyBagServiceResult
    {
        public PropertyBagValue ServsicePropertyValue { get; set; }
    }

    /// <summary>
    /// The value of a property.
    /// </summary>
    public sealed class PropertyBagValue
    {
        public string StringValue { get; set; }
    }
}
