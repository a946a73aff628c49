namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// A text of the resource store as the screens read it (its value).
    /// </summary>
    public sealed class Resource
    {
        public Resource(string value) => Value = value;

        public string Value { get; }

        public static implicit operator Resource(string value) => value == null ? null : new Resource(value);
    }
}
