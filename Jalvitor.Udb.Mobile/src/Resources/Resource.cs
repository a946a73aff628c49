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

        /// <summary>The culture the texts are asked for in (the device's).</summary>
        public static string Culture => System.Globalization.CultureInfo.CurrentUICulture.Name;

        /// <summary>The seconds the loading shows before a screen is left.</summary>
        public static double MockApiTimeOutTime => 0.5;
    }

    /// <summary>
    /// The images the screens' bars show, by file name.
    /// </summary>
    public static class ImagesResource
    {
        public const string BackImage = "ic_arrow_back";
    }
}
