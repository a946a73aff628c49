/*
 * Service that takes an ITextLocalization through Init, sets its culture and gives texts by key,
 * also through an indexer.
 */
namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public interface ITextLocalizationService
    {
        void Init(ITextLocalization textLocalization);

        void SetCulture(System.Globalization.CultureInfo culture);

        string GetString(string key);

        string GetLocalization(string key);

        string this[string key] { get; }

    }
}
