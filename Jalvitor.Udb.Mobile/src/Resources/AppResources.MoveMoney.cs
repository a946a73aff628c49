/*
 * Adds the transfer screens' texts to AppResources as getters over ResourceManager.GetString,
 * keyed by each property's own name and read with the current Culture every time. The
 * contribution-year entries at the end differ from the rest only in the ?? string.Empty that
 * follows the lookup.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the transfer screens read, each under its own name (null while the store has none;
    /// the contribution texts are formats, empty while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        internal static string ButtonTntTransfer => ResourceManager.GetString(nameof(ButtonTntTransfer), Culture);
        internal static string ButtonTntTransferEdit => ResourceManager.GetString(nameof(ButtonTntTransferEdit), Culture);
        internal static string EditScheduledTransferPaymentBtn => ResourceManager.GetString(nameof(EditScheduledTransferPaymentBtn), Culture);
        /// <summary>
        /// This key is the snake_case name as written, so the store's entry must use the same
        /// underscores and lower-case letters.
        /// </summary>
        internal static string p2p_exit_modal_do_not_show_again_text => ResourceManager.GetString(nameof(p2p_exit_modal_do_not_show_again_text), Culture);
        internal static string Withdraw => ResourceManager.GetString(nameof(Withdraw), Culture);
        internal static string ScheduledTransferAmount => ResourceManager.GetString(nameof(ScheduledTransferAmount), Culture);
        internal static string ScheduledTransferDate => ResourceManager.GetString(nameof(ScheduledTransferDate), Culture);
        internal static string TransferCutOffRestriction => ResourceManager.GetString(nameof(TransferCutOffRestriction), Culture);
        /// <summary>
        /// TransferCutOffRestriction and RiaCutOffRestriction are separate entries; one screen's
        /// cut-off text does not stand in for the other's.
        /// </summary>
        internal static string RiaCutOffRestriction => ResourceManager.GetString(nameof(RiaCutOffRestriction), Culture);
        internal static string TaxesHelperInTitle => ResourceManager.GetString(nameof(TaxesHelperInTitle), Culture);
        internal static string CurrentYearText => ResourceManager.GetString(nameof(CurrentYearText), Culture);
        internal static string TRASCapitalOne => ResourceManager.GetString(nameof(TRASCapitalOne), Culture);
        /// <summary>
        /// A missing entry gives an empty string here, so a caller that formats or displays these
        /// four texts never receives null. The earlier getters in this part give no such guarantee.
        /// </summary>
        internal static string IXDEZOContributionYearHelpText => ResourceManager.GetString(nameof(IXDEZOContributionYearHelpText), Culture) ?? string.Empty;
        internal static string IXDEZOContributionYearPriorYearLimitText => ResourceManager.GetString(nameof(IXDEZOContributionYearPriorYearLimitText), Culture) ?? string.Empty;
        internal static string IXDEZOContributionYearLimitReachedText => ResourceManager.GetString(nameof(IXDEZOContributionYearLimitReachedText), Culture) ?? string.Empty;
        internal static string IXDEZOContributionCurrentYearLimitText => ResourceManager.GetString(nameof(IXDEZOContributionCurrentYearLimitText), Culture) ?? string.Empty;
    }
}
