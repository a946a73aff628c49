/*
 * Routes every target allocation text through Text, the only lookup in these pieces that turns a
 * missing entry into something other than null, with each key taken from the property name by
 * nameof.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The edit target allocation screen's texts, read from the store by their names (the name
    /// while the store holds none).
    /// </summary>
    internal static partial class AppResources
    {
        internal static string PortfolioEditTarget_Title_Text => Text(nameof(PortfolioEditTarget_Title_Text));
        internal static string PortfolioEditTarget_Subtitle_Text => Text(nameof(PortfolioEditTarget_Subtitle_Text));
        internal static string PortfolioEditTarget_SubtitleDescription_Text => Text(nameof(PortfolioEditTarget_SubtitleDescription_Text));
        internal static string PortfolioEditTarget_ReviewButton_Text => Text(nameof(PortfolioEditTarget_ReviewButton_Text));
        internal static string EditCurrentTargetNotification_ButtonText => Text(nameof(EditCurrentTargetNotification_ButtonText));
        internal static string EditCurrentTarget_ReviewTargetButton_Text => Text(nameof(EditCurrentTarget_ReviewTargetButton_Text));
        internal static string SetUpEndTarget_Subtitle_Text => Text(nameof(SetUpEndTarget_Subtitle_Text));
        internal static string ReviewTargetButton_Text => Text(nameof(ReviewTargetButton_Text));
        internal static string ReviewTargets_DeleteCurrentTargetTitlePopup => Text(nameof(ReviewTargets_DeleteCurrentTargetTitlePopup));
        internal static string ReviewTargets_DeleteCurrentTargetButton => Text(nameof(ReviewTargets_DeleteCurrentTargetButton));

        /// <summary>
        /// The ?? acts only on a null result, so an entry that is present but empty comes back
        /// empty rather than as its name. For example, with no ReviewTargetButton_Text entry
        /// anywhere on the culture fallback chain, ReviewTargetButton_Text returns the string
        /// "ReviewTargetButton_Text". Text is private to AppResources, and of the properties shown
        /// only those in this piece call it.
        /// </summary>
        private static string Text(string name) => ResourceManager.GetString(name, Culture) ?? name;
    }
}
