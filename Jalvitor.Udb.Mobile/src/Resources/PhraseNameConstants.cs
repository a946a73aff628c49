/*
 * Builds one ResourceManager over the PhraseNameConstants resource set on first access and caches
 * it. Each property looks up the entry named exactly like itself.
 */
using System.Globalization;
using System.Resources;

namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The enrollment footer's phrases, read by entry name from PhraseNameConstants.resx.
    /// </summary>
    internal static class PhraseNameConstants
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Never assigned in this class, so it stays null. GetString then resolves against the
        /// current UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("Jalvitor.Udb.Mobile.Resources.PhraseNameConstants", typeof(PhraseNameConstants).Assembly);

        internal static string EnrollmentFooter2Content => ResourceManager.GetString(nameof(EnrollmentFooter2Content), resourceCulture);
        internal static string EnrollmentFooter3Content => ResourceManager.GetString(nameof(EnrollmentFooter3Content), resourceCulture);
        internal static string LearnMoreMissingInformationInstructionTwo => ResourceManager.GetString(nameof(LearnMoreMissingInformationInstructionTwo), resourceCulture);
    }
}
