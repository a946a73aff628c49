/*
 * Account-settings texts as static properties. Each read calls GetString on the class's
 * ResourceManager with its Culture and keeps nothing, so a change of Culture shows on the next
 * read.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the account settings read, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        /// <summary>
        /// nameof makes each key the property's own name. Renaming a property therefore changes the
        /// entry it asks for, and the .resx entry has to be renamed with it.
        /// </summary>
        internal static string Account => ResourceManager.GetString(nameof(Account), Culture);
        /// <summary>
        /// When Culture is null, GetString uses the current UI culture and falls back through that
        /// culture's parents to the neutral entries when it has no entry of its own.
        /// </summary>
        internal static string AccountsSubheaderSecondaryText => ResourceManager.GetString(nameof(AccountsSubheaderSecondaryText), Culture);
        internal static string CurrentRateRewardsContentBalanceRate => ResourceManager.GetString(nameof(CurrentRateRewardsContentBalanceRate), Culture);
        internal static string CurrentRateRewardsContentLastReward => ResourceManager.GetString(nameof(CurrentRateRewardsContentLastReward), Culture);
        internal static string CurrentRateRewardsHeaderRewardsPaid => ResourceManager.GetString(nameof(CurrentRateRewardsHeaderRewardsPaid), Culture);
        internal static string CurrentRateRewardsLastPayment => ResourceManager.GetString(nameof(CurrentRateRewardsLastPayment), Culture);
        /// <summary>
        /// Long compound names are whole keys: the lookup matches the full name, not a prefix, so
        /// each CurrentRateRewards entry is its own lookup.
        /// </summary>
        internal static string CurrentRateRewardsRegularOrPromotionalBalanceRate => ResourceManager.GetString(nameof(CurrentRateRewardsRegularOrPromotionalBalanceRate), Culture);
        /// <summary>
        /// FalseValue and TrueValue are texts like the rest: the property type is string, so
        /// anything compared with them is compared as text.
        /// </summary>
        internal static string FalseValue => ResourceManager.GetString(nameof(FalseValue), Culture);
        internal static string LastPaidInterestFromLabel => ResourceManager.GetString(nameof(LastPaidInterestFromLabel), Culture);
        internal static string Loan => ResourceManager.GetString(nameof(Loan), Culture);
        internal static string LoanSubheaderSubtitle => ResourceManager.GetString(nameof(LoanSubheaderSubtitle), Culture);
        internal static string Mortgage => ResourceManager.GetString(nameof(Mortgage), Culture);
        /// <summary>
        /// Repeated reads do not reload the resource file, because the manager keeps the resource
        /// sets it has loaded; only the entry lookup is repeated.
        /// </summary>
        internal static string RewardsAutomaticAdjustBackTextIsBalanceAdjustmentHeader => ResourceManager.GetString(nameof(RewardsAutomaticAdjustBackTextIsBalanceAdjustmentHeader), Culture);
        internal static string RewardsFlobBackTextHeader => ResourceManager.GetString(nameof(RewardsFlobBackTextHeader), Culture);
        internal static string RewardsFlobSBackTextHeader => ResourceManager.GetString(nameof(RewardsFlobSBackTextHeader), Culture);
        internal static string RewardsInterestPaidBackTextContent => ResourceManager.GetString(nameof(RewardsInterestPaidBackTextContent), Culture);
        internal static string RewardsInterestPaidBackTextHeader => ResourceManager.GetString(nameof(RewardsInterestPaidBackTextHeader), Culture);
        internal static string RewardsInterestPaidDateBackTextHeader => ResourceManager.GetString(nameof(RewardsInterestPaidDateBackTextHeader), Culture);
        internal static string RewardsLastIntPaidContentMessage => ResourceManager.GetString(nameof(RewardsLastIntPaidContentMessage), Culture);
        internal static string RewardsLastPaymentDateContentMessage => ResourceManager.GetString(nameof(RewardsLastPaymentDateContentMessage), Culture);
        internal static string RewardsLastPaymentDateLabel => ResourceManager.GetString(nameof(RewardsLastPaymentDateLabel), Culture);
        internal static string RewardsPenaltyAmountBackTextHeader => ResourceManager.GetString(nameof(RewardsPenaltyAmountBackTextHeader), Culture);
        internal static string RewardsRedemptionOptionsHeader => ResourceManager.GetString(nameof(RewardsRedemptionOptionsHeader), Culture);
        /// <summary>
        /// Each property yields the stored text only and fills in no values, so any figure shown
        /// beside these headers comes from the code that reads them.
        /// </summary>
        internal static string RewardsRedemptionOptionsNumberOfOptions => ResourceManager.GetString(nameof(RewardsRedemptionOptionsNumberOfOptions), Culture);
        internal static string RewardsRedemptionOptionsNumberOfOptionsContents => ResourceManager.GetString(nameof(RewardsRedemptionOptionsNumberOfOptionsContents), Culture);
        internal static string RewardsRedemtionOptionsContents => ResourceManager.GetString(nameof(RewardsRedemtionOptionsContents), Culture);
        internal static string RewardsRolledOutBackTextIsGraceHeader => ResourceManager.GetString(nameof(RewardsRolledOutBackTextIsGraceHeader), Culture);
        internal static string RewardsRolledOutLeniencyBackTextHeaderHeader => ResourceManager.GetString(nameof(RewardsRolledOutLeniencyBackTextHeaderHeader), Culture);
        internal static string RewardsTotalDueThiCycleBackTextHeader => ResourceManager.GetString(nameof(RewardsTotalDueThiCycleBackTextHeader), Culture);
        internal static string RewardsTotalLastPaidMessage => ResourceManager.GetString(nameof(RewardsTotalLastPaidMessage), Culture);
        internal static string TrueValue => ResourceManager.GetString(nameof(TrueValue), Culture);
        /// <summary>
        /// An entry absent from the .resx shows only at run time, when its property is read.
        /// Building checks the property's name, not whether the .resx holds a matching entry.
        /// </summary>
        internal static string YourCardsHeader => ResourceManager.GetString(nameof(YourCardsHeader), Culture);
    }
}
