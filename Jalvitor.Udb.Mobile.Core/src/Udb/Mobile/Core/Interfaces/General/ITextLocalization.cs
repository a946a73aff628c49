using System.Globalization;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A store of localized texts: looks a text up by its key in the current culture.
    /// </summary>
    public interface ITextLocalization
    {
        void SetCulture(CultureInfo culture);

        string GetText(string key);

        string GetString(string key);

        string GetLocalization(string key);
    }
}
