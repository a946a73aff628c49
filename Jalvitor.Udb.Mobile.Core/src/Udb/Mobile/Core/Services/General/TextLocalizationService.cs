/*
 * Forwards text lookups and culture changes to a wrapped ITextLocalization, and implements that
 * interface itself so it can stand wherever one is expected. The target must be set through Init
 * or TextLocalizationImpl before any lookup or SetCulture; with no target, each call throws
 * NullReferenceException. Of builds a ready instance from the app container.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    public sealed class TextLocalizationService : ITextLocalizationService, Jalvitor.Udb.Mobile.Core.Interfaces.General.ITextLocalization
    {
        private Interfaces.General.ITextLocalization TextLocalization;
        /// <summary>
        /// Sets the target used by SetCulture and the lookups, as Init does.
        /// </summary>
        public Interfaces.General.ITextLocalization TextLocalizationImpl { [MethodImpl(MethodImplOptions.NoInlining)] set => TextLocalization = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init(ITextLocalization textLocalization)
            => this.TextLocalization = textLocalization;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCulture(CultureInfo culture)
            => this.TextLocalization.SetCulture(culture);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TextLocalizationService()
        {
        }

        /// <summary>
        /// The app's texts in the language of the key (a culture's name), read through the app's text localization.
        /// </summary>
        public static ITextLocalizationService Of(string languageKey)
        {
            var service = new TextLocalizationService();
            // The resolved service is used only if it also implements ITextLocalization; otherwise
            // the as cast gives null and the returned service fails on first use.
            service.Init(Utilities.Helpers.AppContainer.Instance.Resolve<ITextLocalizationService>() as ITextLocalization);
            // A null or empty key keeps the culture the target already has. A name .NET does not
            // know makes the CultureInfo constructor throw CultureNotFoundException.
            if (!string.IsNullOrEmpty(languageKey))
                service.SetCulture(new CultureInfo(languageKey));
            return service;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetText(string key)
            => this.TextLocalization.GetText(key);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetString(string key)
            => this.TextLocalization.GetString(key);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetLocalization(string key)
            => this.TextLocalization.GetLocalization(key);

        public string this[string key] => GetString(key);
    }
}
