/*
 * Keeps each request header name as a compile-time string constant under Prime.Keys, so every
 * caller uses one spelling of it.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The names of the headers the app sends to its back ends.
    /// </summary>
    public static class Prime
    {
        public static class Keys
        {
            public const string HeaderDeviceManufacturer = "X-Device-Manufacturer";
            public const string HeaderDeviceModel = "X-Device-Model";
            public const string HeaderDeviceOSVersion = "X-Device-OS-Version";
            public const string HeaderPackageVersion = "X-Package-Version";
            public const string HeaderAppVersion = "X-App-Version";
            public const string HeaderSystemName = "X-System-Name";
            public const string HeaderSystemVersion = "X-System-Version";
            /// <summary>
            /// This is the only key whose constant name lacks the Header prefix, though its value
            /// keeps the same X- form as the others.
            /// </summary>
            public const string MobileBankProfile = "X-Mobile-Bank-Profile";
        }
    }
}
