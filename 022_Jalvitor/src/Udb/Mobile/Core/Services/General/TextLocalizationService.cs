using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Services.General
{
    /// <summary>
    /// Forwards culture changes to the ITextLocalization handed to Init.
    /// </summary>
    public sealed class TextLocalizationService : ITextLocalizationService, Jalvitor.Udb.Mobile.Core.Interfaces.General.ITextLocalization
    {
        private Interfaces.General.ITextLocalization TextLocalization;
        /// <summary>
        /// The setter discards its value, so assigning this property has no effect on the target
        /// used by SetCulture.
        /// </summary>
        public Interfaces.General.ITextLocalization TextLocalizationImpl { [MethodImpl(MethodImplOptions.NoInlining)] private set { } }

        /// <summary>
        /// Must run before SetCulture; until then the target is null and SetCulture throws a
        /// NullReferenceException.
        /// </summary>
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
    }
}
