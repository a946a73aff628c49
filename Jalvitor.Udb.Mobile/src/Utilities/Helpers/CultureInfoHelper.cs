using System.Globalization;

namespace Jalvitor.Udb.Mobile.Utilities.Helpers
{
    /// <summary>
    /// Picks the app's culture: the device's, or a saved language, with en-US when the name is not
    /// a culture.
    /// </summary>
    public sealed class CultureInfoHelper
    {
        public const string DefaultCulture = "en-US";

        private readonly string _deviceCulture;

        public CultureInfoHelper(string deviceCulture)
        {
            _deviceCulture = deviceCulture;
        }

        /// <summary>
        /// The device's culture, and whether the default had to be taken instead.
        /// </summary>
        public (CultureInfo language, bool isDefault) HandleCultureInfo()
        {
            var culture = Find(_deviceCulture);
            return culture == null ? (new CultureInfo(DefaultCulture), true) : (culture, false);
        }

        public CultureInfo HandleSelectedCulture(string language)
        {
            return Find(language) ?? new CultureInfo(DefaultCulture);
        }

        private static CultureInfo Find(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            try
            {
                var culture = CultureInfo.GetCultureInfo(name);
                return culture.Equals(CultureInfo.InvariantCulture) ? null : culture;
            }
            catch (CultureNotFoundException)
            {
                return null;
            }
        }
    }
}
