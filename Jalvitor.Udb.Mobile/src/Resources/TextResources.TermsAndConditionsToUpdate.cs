/*
 * Exposes localized strings as read-only static properties, one per resource key, and works out
 * each value again on every read instead of caching it. Every getter first compares the class's
 * Culture with the calling thread's CultureInfo.CurrentCulture. When the two are equal it returns
 * what GetSafeStringValue yields; otherwise it asks the class's ResourceManager for the key
 * produced by nameof of the property, in Culture. The only state the two branches share is Culture
 * and ResourceManager. Culture must be non-null before any property is read, because Equals is
 * called on it, and no order of reads is required.
 */
using System.Globalization;

namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// CultureInfo.Equals compares the culture's name and compare info, not object references.
        /// So a separately created en-US instance still matches an en-US current culture and takes
        /// the GetSafeStringValue branch. With Culture set to es-MX and a current culture of en-US,
        /// the comparison is false and the getter runs GetString("TermsAndConditionsText10",
        /// es-MX).
        /// </summary>
        public static string TermsAndConditionsText10 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText10), TextResources.Culture);
        /// <summary>
        /// On the ResourceManager branch, a key missing from the es-MX resources is searched for
        /// next in the neutral es resources and then in the invariant ones. If none of them holds
        /// it, GetString returns null and so does this getter, so callers that bind this text
        /// should tolerate null.
        /// </summary>
        public static string TermsAndConditionsText11 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText11), TextResources.Culture);
        public static string TermsAndConditionsText12 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText12), TextResources.Culture);
        public static string TermsAndConditionsText13 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText13), TextResources.Culture);
        /// <summary>
        /// nameof turns the identifier into the key at compile time, so renaming this property
        /// changes the key it looks up. The resource entry must be renamed with it, or the
        /// ResourceManager branch will no longer find a value and will return null.
        /// </summary>
        public static string TermsAndConditionsText14 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText14), TextResources.Culture);
        public static string TermsAndConditionsText15 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText15), TextResources.Culture);
        public static string TermsAndConditionsText16 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText16), TextResources.Culture);
        /// <summary>
        /// The seventeenth section is split across seven keys, Part1 through Part7, and each is
        /// looked up on its own read. A caller that joins them reads Culture seven times, so
        /// changing Culture or the thread's culture partway through can mix branches or languages
        /// between the parts.
        /// </summary>
        public static string TermsAndConditionsText17Part1 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText17Part1), TextResources.Culture);
        public static string TermsAndConditionsText17Part2 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText17Part2), TextResources.Culture);
        public static string TermsAndConditionsText17Part3 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText17Part3), TextResources.Culture);
        public static string TermsAndConditionsText17Part4 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText17Part4), TextResources.Culture);
        public static string TermsAndConditionsText17Part5 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText17Part5), TextResources.Culture);
        public static string TermsAndConditionsText17Part6 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText17Part6), TextResources.Culture);
        public static string TermsAndConditionsText17Part7 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText17Part7), TextResources.Culture);
        /// <summary>
        /// Declaration order plays no part in lookup. Text18 to Text23 are listed before Text3 only
        /// because of how the names sort as text, and each getter resolves its own key
        /// independently.
        /// </summary>
        public static string TermsAndConditionsText18 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText18), TextResources.Culture);
        public static string TermsAndConditionsText19 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText19), TextResources.Culture);
        public static string TermsAndConditionsText20 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText20), TextResources.Culture);
        public static string TermsAndConditionsText21 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText21), TextResources.Culture);
        public static string TermsAndConditionsText22 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText22), TextResources.Culture);
        public static string TermsAndConditionsText23 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText23), TextResources.Culture);
        /// <summary>
        /// CurrentCulture belongs to each thread, so the same Culture value can match on one thread
        /// and not on another whose culture was left at its default. The same property may
        /// therefore take different branches depending on the thread that reads it.
        /// </summary>
        public static string TermsAndConditionsText3 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText3), TextResources.Culture);
        public static string TermsAndConditionsText4 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText4), TextResources.Culture);
        public static string TermsAndConditionsText5 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText5), TextResources.Culture);
        public static string TermsAndConditionsText6 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText6), TextResources.Culture);
        public static string TermsAndConditionsText7 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText7), TextResources.Culture);
        public static string TermsAndConditionsText8 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText8), TextResources.Culture);
        public static string TermsAndConditionsText9 => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsText9), TextResources.Culture);
        /// <summary>
        /// If the ResourceManager can find no usable resource set for Culture or for any fallback
        /// culture, GetString throws MissingManifestResourceException instead of returning null.
        /// Any read that reaches the second branch then fails with that exception.
        /// </summary>
        public static string TermsAndConditionsTitleDCText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsTitleDCText), TextResources.Culture);
        public static string TermsAndConditionsTitleText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TermsAndConditionsTitleText), TextResources.Culture);
        public static string TexasText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TexasText), TextResources.Culture);
        /// <summary>
        /// The stored value is passed through untouched. This getter adds no trimming, formatting
        /// or caching, so an empty or whitespace-only entry comes back exactly as stored.
        /// </summary>
        public static string TextBulletPoint => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TextBulletPoint), TextResources.Culture);
        public static string TextCodeText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TextCodeText), TextResources.Culture);
        public static string ThankYouText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThankYouText), TextResources.Culture);
        /// <summary>
        /// No arguments are applied at this point. If the stored text holds composite-format
        /// placeholders, the caller has to fill them, for example with string.Format, after reading
        /// the property.
        /// </summary>
        public static string ThirdPartySecurityFreezeBodyWithName => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThirdPartySecurityFreezeBodyWithName), TextResources.Culture);
        /// <summary>
        /// The key starts with a lower-case letter because nameof copies the identifier exactly.
        /// ResourceManager lookups are case-sensitive unless IgnoreCase is set, so the resource
        /// entry must use this exact casing to be found.
        /// </summary>
        public static string thirtyOfFederalWithholdingAmount => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (thirtyOfFederalWithholdingAmount), TextResources.Culture);
        public static string ThisAccountNeedsMoreInformation => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThisAccountNeedsMoreInformation), TextResources.Culture);
        public static string ThisFeatureText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThisFeatureText), TextResources.Culture);
        public static string ThisMayTakeMoment => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThisMayTakeMoment), TextResources.Culture);
        public static string ThisMonthDefaultText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThisMonthDefaultText), TextResources.Culture);
        public static string ThisMonthText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThisMonthText), TextResources.Culture);
        /// <summary>
        /// ThisMonthDefaultText and ThisMonthWithDefaultText are separate keys. Because each getter
        /// passes its own identifier through nameof, neither can read the other's entry, even
        /// though the names differ by only one word.
        /// </summary>
        public static string ThisMonthWithDefaultText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThisMonthWithDefaultText), TextResources.Culture);
        public static string ThisYearText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThisYearText), TextResources.Culture);
        public static string ThreeDependentsText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThreeDependentsText), TextResources.Culture);
        public static string ThreeMonthsText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThreeMonthsText), TextResources.Culture);
        public static string ThreeTwoOneZeroLetter => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ThreeTwoOneZeroLetter), TextResources.Culture);
        public static string TileFooterActivateDebitCard => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TileFooterActivateDebitCard), TextResources.Culture);
        public static string TileFooterNoTransfers => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TileFooterNoTransfers), TextResources.Culture);
        public static string TileFooterOrderDebitCard => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TileFooterOrderDebitCard), TextResources.Culture);
        public static string TileFooterScheduledPayments => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TileFooterScheduledPayments), TextResources.Culture);
        public static string TileFooterSetupNewTransfer => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TileFooterSetupNewTransfer), TextResources.Culture);
        public static string TileFooterViewAll => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TileFooterViewAll), TextResources.Culture);
        public static string TimeExpired => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimeExpired), TextResources.Culture);
        public static string TimeExpiredTryAgain => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimeExpiredTryAgain), TextResources.Culture);
        public static string TimeExpiredUnable => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimeExpiredUnable), TextResources.Culture);
        public static string TimeFilledText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimeFilledText), TextResources.Culture);
        public static string TimeHorizonDescription => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimeHorizonDescription), TextResources.Culture);
        /// <summary>
        /// These keys mix Timehorizon and TimeHorizon. Since each getter uses its own identifier as
        /// the key, the resource file must keep the same casing for each entry; for example,
        /// TimehorizonFirstOption needs a lower-case h.
        /// </summary>
        public static string TimehorizonFirstOption => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimehorizonFirstOption), TextResources.Culture);
        public static string TimehorizonFiveOption => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimehorizonFiveOption), TextResources.Culture);
        public static string TimehorizonFourOption => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimehorizonFourOption), TextResources.Culture);
        public static string TimeHorizonRequiredErrorPlaceholder => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimeHorizonRequiredErrorPlaceholder), TextResources.Culture);
        public static string TimehorizonSecondOption => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimehorizonSecondOption), TextResources.Culture);
        public static string TimehorizonThirdOption => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimehorizonThirdOption), TextResources.Culture);
        public static string TimeHorizonTitle => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimeHorizonTitle), TextResources.Culture);
        public static string TimeRemaining => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TimeRemaining), TextResources.Culture);
        public static string TitleDescription => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TitleDescription), TextResources.Culture);
        public static string TitleSitecoreURLMappingNotFound => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TitleSitecoreURLMappingNotFound), TextResources.Culture);
        public static string ToAccountTitle => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ToAccountTitle), TextResources.Culture);
        /// <summary>
        /// If the entry stored under this key is not a string, GetString throws
        /// InvalidOperationException rather than converting it. The entry therefore has to be
        /// stored as a string resource.
        /// </summary>
        public static string ToastMessage => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ToastMessage), TextResources.Culture);
        public static string ToastMessagePassword => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ToastMessagePassword), TextResources.Culture);
        public static string ToastMessageSecurityWord => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (ToastMessageSecurityWord), TextResources.Culture);
        public static string TodayPositionsText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TodayPositionsText), TextResources.Culture);
        public static string TodayReturnDescription => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TodayReturnDescription), TextResources.Culture);
        public static string TodaysHighText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TodaysHighText), TextResources.Culture);
        public static string TodaysHighTitle => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TodaysHighTitle), TextResources.Culture);
        public static string TodaysLowText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TodaysLowText), TextResources.Culture);
        public static string TodaysLowTitle => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TodaysLowTitle), TextResources.Culture);
        public static string TodaysReturnText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TodaysReturnText), TextResources.Culture);
        public static string TodayText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TodayText), TextResources.Culture);
        public static string TooltipCloseLabel => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TooltipCloseLabel), TextResources.Culture);
        public static string TooltipPeoplePageText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TooltipPeoplePageText), TextResources.Culture);
        public static string TooltipTextBeneficiary => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TooltipTextBeneficiary), TextResources.Culture);
        public static string TopExpensesThisMonthText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TopExpensesThisMonthText), TextResources.Culture);
        /// <summary>
        /// Each read repeats the culture comparison and, on the second branch, the dictionary
        /// lookup. ResourceManager keeps the resource sets it has already loaded, but this getter
        /// stores nothing, so code that reads it in a loop pays for the comparison on every pass.
        /// </summary>
        public static string Total => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (Total), TextResources.Culture);
        public static string TotalAmountDue => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalAmountDue), TextResources.Culture);
        public static string TotalBalance => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalBalance), TextResources.Culture);
        public static string TotalBalanceDescription => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalBalanceDescription), TextResources.Culture);
        public static string TotalBalanceText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalBalanceText), TextResources.Culture);
        public static string TotalBuyPriceText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalBuyPriceText), TextResources.Culture);
        public static string TotalCostText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalCostText), TextResources.Culture);
        public static string TotalDepositText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalDepositText), TextResources.Culture);
        public static string TotalGainText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalGainText), TextResources.Culture);
        public static string TotalNetWorthRequiredErrorMessage => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalNetWorthRequiredErrorMessage), TextResources.Culture);
        public static string TotalPayment => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalPayment), TextResources.Culture);
        public static string TotalReturnDescription => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalReturnDescription), TextResources.Culture);
        public static string TotalReturnText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalReturnText), TextResources.Culture);
        public static string TotalValueEmptyText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalValueEmptyText), TextResources.Culture);
        public static string TotalValueText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalValueText), TextResources.Culture);
        public static string TotalValueTooltipText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TotalValueTooltipText), TextResources.Culture);
        public static string TrackYourAllText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TrackYourAllText), TextResources.Culture);
        public static string TradeText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TradeText), TextResources.Culture);
        public static string TradingPlatformText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TradingPlatformText), TextResources.Culture);
        public static string TraditionalIRAAccountDescription => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TraditionalIRAAccountDescription), TextResources.Culture);
        public static string TraditionalIRAAccountLabel => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TraditionalIRAAccountLabel), TextResources.Culture);
        public static string TraditionalIRALabel => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TraditionalIRALabel), TextResources.Culture);
        public static string TransactionDate => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransactionDate), TextResources.Culture);
        public static string TransactionDetails => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransactionDetails), TextResources.Culture);
        public static string TransactionDetailsText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransactionDetailsText), TextResources.Culture);
        public static string TransactionDetailsVaryByAccountText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransactionDetailsVaryByAccountText), TextResources.Culture);
        public static string TransactionOnline => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransactionOnline), TextResources.Culture);
        public static string TransactionPhysical => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransactionPhysical), TextResources.Culture);
        public static string Transactions => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (Transactions), TextResources.Culture);
        public static string TransactionsTileTitle => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransactionsTileTitle), TextResources.Culture);
        public static string TransactionsTooltipText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransactionsTooltipText), TextResources.Culture);
        public static string TransferAlertText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferAlertText), TextResources.Culture);
        public static string TransferFrequencyDetailText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferFrequencyDetailText), TextResources.Culture);
        public static string TransferFrequencyPaymentQuestion => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferFrequencyPaymentQuestion), TextResources.Culture);
        public static string TransferFrequencyText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferFrequencyText), TextResources.Culture);
        public static string TransferFromText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferFromText), TextResources.Culture);
        public static string TransferLimitDescription => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferLimitDescription), TextResources.Culture);
        /// <summary>
        /// The key is the identifier exactly as written, spelling included. The resource entry must
        /// use the same spelling for the ResourceManager branch to find it.
        /// </summary>
        public static string TransferonDeathContiengentBeneficiariesText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferonDeathContiengentBeneficiariesText), TextResources.Culture);
        public static string TransferonDeathPrimaryBeneficiariesText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferonDeathPrimaryBeneficiariesText), TextResources.Culture);
        public static string Transfers => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (Transfers), TextResources.Culture);
        public static string TransferSeriesUpdated => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferSeriesUpdated), TextResources.Culture);
        public static string TransferSetUptext => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferSetUptext), TextResources.Culture);
        public static string TransferShortcutDescription => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferShortcutDescription), TextResources.Culture);
        public static string TransferToText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferToText), TextResources.Culture);
        public static string TransferYourMoneyBetweenAccountsText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TransferYourMoneyBetweenAccountsText), TextResources.Culture);
        public static string Transportation => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (Transportation), TextResources.Culture);
        public static string TravelAndEntertainment => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TravelAndEntertainment), TextResources.Culture);
        public static string TrendingArticlesTitle => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TrendingArticlesTitle), TextResources.Culture);
        public static string TrustCertification => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TrustCertification), TextResources.Culture);
        public static string TrustDescription => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TrustDescription), TextResources.Culture);
        public static string TrustedContactText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TrustedContactText), TextResources.Culture);
        public static string TrustTitle => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TrustTitle), TextResources.Culture);
        public static string TryAgain => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TryAgain), TextResources.Culture);
        public static string TryAgainButtonText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TryAgainButtonText), TextResources.Culture);
        public static string TryAgainCheckErrorButton => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TryAgainCheckErrorButton), TextResources.Culture);
        public static string TryAgainDescriptionLabel => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TryAgainDescriptionLabel), TextResources.Culture);
        public static string TryAgainLabel => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TryAgainLabel), TextResources.Culture);
        public static string TryAgainText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TryAgainText), TextResources.Culture);
        public static string TryingAgainLabel => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TryingAgainLabel), TextResources.Culture);
        public static string TwoDependentsText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (TwoDependentsText), TextResources.Culture);
        /// <summary>
        /// Inside TextResources, a bare Type in an expression, such as Type.GetType(name), binds to
        /// this static string property rather than to System.Type. Such calls inside this class
        /// need System.Type written out in full.
        /// </summary>
        public static string Type => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (Type), TextResources.Culture);
        public static string UnableCreditScoreAtTime => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnableCreditScoreAtTime), TextResources.Culture);
        public static string UnableDeleteMessage => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnableDeleteMessage), TextResources.Culture);
        public static string UnableToAccessTextIV => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnableToAccessTextIV), TextResources.Culture);
        public static string UnableToUploadText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnableToUploadText), TextResources.Culture);
        public static string UnableVerifyIdentity => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnableVerifyIdentity), TextResources.Culture);
        public static string UndefinedError => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UndefinedError), TextResources.Culture);
        public static string UnderstandYourFinancialHealth => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnderstandYourFinancialHealth), TextResources.Culture);
        public static string UnemployedText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnemployedText), TextResources.Culture);
        public static string UnenrolledFromCreditScore => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnenrolledFromCreditScore), TextResources.Culture);
        public static string UnexpectedSiteError => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnexpectedSiteError), TextResources.Culture);
        /// <summary>
        /// Although its name ends in Key, this value is fetched and returned through the same
        /// culture-dependent lookup as the other properties. Its text can therefore differ from one
        /// Culture to another, so comparing it with a fixed literal would only match in one
        /// language.
        /// </summary>
        public static string UnfrozenCardActionKey => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnfrozenCardActionKey), TextResources.Culture);
        public static string UnlockSpendingLabel => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UnlockSpendingLabel), TextResources.Culture);
        public static string UpdateAccountTypeAsyncText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAccountTypeAsyncText), TextResources.Culture);
        public static string UpdateAllFutureTransactions => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAllFutureTransactions), TextResources.Culture);
        public static string UpdateAlternateEmailDeleteText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternateEmailDeleteText), TextResources.Culture);
        public static string UpdateAlternateEmailDescriptionText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternateEmailDescriptionText), TextResources.Culture);
        public static string UpdateAlternateEmailHeaderText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternateEmailHeaderText), TextResources.Culture);
        public static string UpdateAlternateEmailInputTitleText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternateEmailInputTitleText), TextResources.Culture);
        public static string UpdateAlternateEmailNavigationHeaderText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternateEmailNavigationHeaderText), TextResources.Culture);
        /// <summary>
        /// The popup's message text and its Yes and No texts are three separate reads. Setting
        /// Culture once, before the popup is built, keeps all three on the same branch and in the
        /// same language.
        /// </summary>
        public static string UpdateAlternateEmailPopupMessageNoText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternateEmailPopupMessageNoText), TextResources.Culture);
        public static string UpdateAlternateEmailPopupMessageText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternateEmailPopupMessageText), TextResources.Culture);
        public static string UpdateAlternateEmailPopupMessageYesText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternateEmailPopupMessageYesText), TextResources.Culture);
        public static string UpdateAlternateEmailSubmitCommandText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternateEmailSubmitCommandText), TextResources.Culture);
        public static string UpdateAlternatePhoneDescriptionText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternatePhoneDescriptionText), TextResources.Culture);
        public static string UpdateAlternatePhoneHeaderText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternatePhoneHeaderText), TextResources.Culture);
        public static string UpdateAlternatePhoneNavigationHeaderText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternatePhoneNavigationHeaderText), TextResources.Culture);
        /// <summary>
        /// On the ResourceManager branch, a null here means the key is absent from Culture and from
        /// every fallback culture. On the other branch, the result is whatever GetSafeStringValue
        /// returns.
        /// </summary>
        public static string UpdateAlternatePhonePopupMessageNoText => TextResources.Culture.Equals(CultureInfo.CurrentCulture) ? GetSafeStringValue() : TextResources.ResourceManager.GetString(nameof (UpdateAlternatePhonePopupMessageNoText), TextResources.Culture);
    }
}
