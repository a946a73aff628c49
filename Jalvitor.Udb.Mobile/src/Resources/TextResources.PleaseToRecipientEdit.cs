/*
 * Provides static, read-only string properties that each return a localized text by handing their
 * own name, written as a string literal, to GetResourceStringWrapper on every read. No property
 * has a backing field and nothing is cached, so each get does a fresh lookup and returns whatever
 * that shared helper yields for the key. Every getter carries MethodImplOptions.NoInlining, which
 * keeps it a real method call that the JIT does not fold into the caller. The properties do not
 * depend on one another and need no call order, so callers simply read the one they want.
 */
using System.Resources;

namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// The literal passed to GetResourceStringWrapper is the resource key and is typed out
        /// rather than taken from nameof. Renaming this property therefore leaves the lookup
        /// unchanged, while editing the literal changes which entry is read. The same holds for
        /// every property in this class.
        /// </summary>
        public static string PleaseSelectMethodForOTPText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PleaseSelectMethodForOTPText"); } }

        /// <summary>
        /// PleaseTryAgain, PleaseTryAgainFailureText and PleaseTryAgainLaterText share a prefix but
        /// are three independent keys. Each is resolved on its own, so changing one entry's text
        /// has no effect on the other two.
        /// </summary>
        public static string PleaseTryAgain { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PleaseTryAgain"); } }

        public static string PleaseTryAgainFailureText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PleaseTryAgainFailureText"); } }

        public static string PleaseTryAgainLaterText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PleaseTryAgainLaterText"); } }

        /// <summary>
        /// The getter returns display text only and holds no collateral data. Any amount or state
        /// shown next to this label must come from the caller.
        /// </summary>
        public static string PledgedCollateral { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PledgedCollateral"); } }

        /// <summary>
        /// The Key suffix is simply part of the property and resource name. The getter returns the
        /// looked-up text, not a key to be resolved again.
        /// </summary>
        public static string PolicyExpirationDateKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PolicyExpirationDateKey"); } }

        public static string PolicyNumberKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PolicyNumberKey"); } }

        /// <summary>
        /// A single-word key such as Poor is handled exactly like the longer ones: the literal
        /// "Poor" is the whole lookup key.
        /// </summary>
        public static string Poor { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("Poor"); } }

        /// <summary>
        /// The tooltip body and title come from two separate lookups. Showing both costs two calls
        /// to GetResourceStringWrapper, one per property read.
        /// </summary>
        public static string PortfolioAllocationTooltipBody { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioAllocationTooltipBody"); } }

        public static string PortfolioAllocationTooltipTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioAllocationTooltipTitle"); } }

        public static string PortfolioAssetsText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioAssetsText"); } }

        public static string PortfolioFeaturesText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioFeaturesText"); } }

        /// <summary>
        /// Empty-state wording is an ordinary resource string. Deciding when the graph is empty and
        /// this text should appear is not done in this getter.
        /// </summary>
        public static string PortfolioGraphEmptyStateText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioGraphEmptyStateText"); } }

        public static string PortfolioInfoDescriptionLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioInfoDescriptionLabel"); } }

        public static string PortfolioInfoTitleLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioInfoTitleLabel"); } }

        /// <summary>
        /// The returned string is plain text. Nothing here turns it into a link or attaches an
        /// action.
        /// </summary>
        public static string PortfolioLinkToOrbisDescription { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioLinkToOrbisDescription"); } }

        public static string PortfolioTargetAllocationsSubtitleText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioTargetAllocationsSubtitleText"); } }

        public static string PortfolioTargetAllocationsText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioTargetAllocationsText"); } }

        public static string PortfolioTypeText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioTypeText"); } }

        public static string PortfolioValueText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PortfolioValueText"); } }

        public static string PositionsEmptyStateText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PositionsEmptyStateText"); } }

        public static string PositionsText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PositionsText"); } }

        /// <summary>
        /// The literal keeps the exact casing of the property name, "PowerofAttorney", so the
        /// resource entry must be spelled and cased the same way for the lookup to match.
        /// </summary>
        public static string PowerofAttorney { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PowerofAttorney"); } }

        public static string PreferencesAndSettingsKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PreferencesAndSettingsKey"); } }

        public static string PreferencesText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PreferencesText"); } }

        public static string Premier { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("Premier"); } }

        public static string PremiumAmountKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PremiumAmountKey"); } }

        /// <summary>
        /// PrevCloseText, PreviousCloseText and PreviousCloseTitle are three distinct keys with no
        /// link between them in code. Each needs its own entry, and each can return different text.
        /// </summary>
        public static string PrevCloseText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrevCloseText"); } }

        public static string PreviousCloseText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PreviousCloseText"); } }

        public static string PreviousCloseTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PreviousCloseTitle"); } }

        /// <summary>
        /// The interest-earned and interest-paid labels are separate keys. The getter supplies only
        /// the label, not a year or an amount.
        /// </summary>
        public static string PreviousYearInterestEarnedKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PreviousYearInterestEarnedKey"); } }

        public static string PreviousYearInterestPaidLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PreviousYearInterestPaidLabel"); } }

        public static string PriceOpenText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PriceOpenText"); } }

        public static string PriceOpenTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PriceOpenTitle"); } }

        /// <summary>
        /// The literal "PriceTextIV" matches the property name character for character. The
        /// resource entry has to carry this same name.
        /// </summary>
        public static string PriceTextIV { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PriceTextIV"); } }

        public static string PrimaryAccountLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryAccountLabel"); } }

        public static string PrimaryAccountOwnerKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryAccountOwnerKey"); } }

        public static string PrimaryBeneficiariesText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryBeneficiariesText"); } }

        public static string PrimaryEmailDescriptionText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryEmailDescriptionText"); } }

        public static string PrimaryEmailHeaderText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryEmailHeaderText"); } }

        public static string PrimaryEmailNavigationHeaderText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryEmailNavigationHeaderText"); } }

        public static string PrimaryEmailPhoneErrorMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryEmailPhoneErrorMessage"); } }

        public static string PrimaryEmailSubmitCommandText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryEmailSubmitCommandText"); } }

        public static string PrimaryEmailTitleText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryEmailTitleText"); } }

        /// <summary>
        /// The key literal repeats the property name exactly, so the resource entry must match it
        /// in full.
        /// </summary>
        public static string PrimaryInfoJalvitorDebitCardLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryInfoJalvitorDebitCardLabel"); } }

        /// <summary>
        /// The literal ends in "Lable", exactly as the property does. Changing the spelling in only
        /// one of the two places would make the getter look up a different entry.
        /// </summary>
        public static string PrimaryMailingAddressContentTitleLable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryMailingAddressContentTitleLable"); } }

        /// <summary>
        /// Only the message text is returned. The getter itself compares no numbers and enforces no
        /// rule.
        /// </summary>
        public static string PrimaryMobileNumberCannotBeSameText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryMobileNumberCannotBeSameText"); } }

        public static string PrimaryPhoneDescriptionText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryPhoneDescriptionText"); } }

        /// <summary>
        /// Like the other validation texts, this returns wording only. Whatever counts consecutive
        /// characters does not live in this getter.
        /// </summary>
        public static string PrimaryPhoneFiveConsecutiveValidationText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryPhoneFiveConsecutiveValidationText"); } }

        public static string PrimaryPhoneHeaderText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryPhoneHeaderText"); } }

        public static string PrimaryPhoneNavigationHeaderText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryPhoneNavigationHeaderText"); } }

        /// <summary>
        /// The validation message is fetched fresh on every read. A caller that shows it repeatedly
        /// performs one lookup per read.
        /// </summary>
        public static string PrimaryPhoneNumberValidationText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryPhoneNumberValidationText"); } }

        public static string PrimaryPhonePlaceholderText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryPhonePlaceholderText"); } }

        /// <summary>
        /// This value comes back through the same text lookup as every display string. Nothing here
        /// compiles or checks it as a pattern, so any consumer that uses it as a regular expression
        /// depends entirely on the exact content of the resource entry.
        /// </summary>
        public static string PrimaryPhoneRegexFormat { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryPhoneRegexFormat"); } }

        public static string PrimaryPhoneSubmitCommandText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryPhoneSubmitCommandText"); } }

        public static string PrimaryPhoneTitleText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimaryPhoneTitleText"); } }

        /// <summary>
        /// The error text is static wording. Whether a primary source of funds was actually chosen
        /// is not checked here.
        /// </summary>
        public static string PrimarySourceFundsRequiredErrorMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrimarySourceFundsRequiredErrorMessage"); } }

        public static string PrintAndSubmitText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrintAndSubmitText"); } }

        public static string PrintDirectDepositInstructionsText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrintDirectDepositInstructionsText"); } }

        /// <summary>
        /// PrintedStatusText and PrintedTitle are separate keys. One does not fall back to the
        /// other.
        /// </summary>
        public static string PrintedStatusText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrintedStatusText"); } }

        public static string PrintedTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrintedTitle"); } }

        /// <summary>
        /// The hyperlink text is returned as a plain string. Nothing in this getter parses it as a
        /// URI or checks its form.
        /// </summary>
        public static string PrivacyNoticeHyperLink { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrivacyNoticeHyperLink"); } }

        /// <summary>
        /// The literal "PrivacyPolicyCDKey" is used unchanged as the key. The CD part of the name
        /// is carried through as it stands.
        /// </summary>
        public static string PrivacyPolicyCDKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrivacyPolicyCDKey"); } }

        public static string PrivacyPolicyHyperLink { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PrivacyPolicyHyperLink"); } }

        /// <summary>
        /// ProcessingStatusText and ProcessingText are two independent keys, and each read of
        /// either one performs its own lookup.
        /// </summary>
        public static string ProcessingStatusText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProcessingStatusText"); } }

        public static string ProcessingText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProcessingText"); } }

        /// <summary>
        /// ProductAndServicesTitleText and ProductsAndServicesLabel differ in wording and are
        /// looked up separately. Each must exist under its own name.
        /// </summary>
        public static string ProductAndServicesTitleText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProductAndServicesTitleText"); } }

        public static string ProductsAndServicesLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProductsAndServicesLabel"); } }

        /// <summary>
        /// The footer is split across ProductServicesFooterPart1 and ProductServicesFooterPart2,
        /// which are fetched independently. The getters do no joining, so putting the two parts
        /// together in order is the reader's job.
        /// </summary>
        public static string ProductServicesFooterPart1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProductServicesFooterPart1"); } }

        public static string ProductServicesFooterPart2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProductServicesFooterPart2"); } }

        public static string ProductServicesPageDetailText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProductServicesPageDetailText"); } }

        public static string ProfileListViewLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProfileListViewLabel"); } }

        public static string ProjectionText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProjectionText"); } }

        /// <summary>
        /// The added-alert and save-alert labels are separate entries, so the two can say different
        /// things without any code change.
        /// </summary>
        public static string PromoCodeAddedAlertLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PromoCodeAddedAlertLabel"); } }

        public static string PromoCodeErrorMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PromoCodeErrorMessage"); } }

        public static string PromoCodePlaceholder { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PromoCodePlaceholder"); } }

        public static string PromoCodeSaveAlertLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PromoCodeSaveAlertLabel"); } }

        public static string ProvideInformationText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ProvideInformationText"); } }

        /// <summary>
        /// The returned label carries no rate value. Any APR figure displayed alongside it has to
        /// come from elsewhere.
        /// </summary>
        public static string PurchaseAPRLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PurchaseAPRLabel"); } }

        /// <summary>
        /// PurchaseLimitNAText, PurchaseLimitRequestText and PurchaseLimitText are three distinct
        /// keys. Choosing which one applies to a given limit is not done in these getters.
        /// </summary>
        public static string PurchaseLimitNAText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PurchaseLimitNAText"); } }

        public static string PurchaseLimitRequestText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PurchaseLimitRequestText"); } }

        public static string PurchaseLimitText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PurchaseLimitText"); } }

        public static string PurchasePriceText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PurchasePriceText"); } }

        public static string Purchases { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("Purchases"); } }

        public static string PurchaseStocksText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PurchaseStocksText"); } }

        public static string PushAlertText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("PushAlertText"); } }

        /// <summary>
        /// The digit is part of the key: Question1SecurityQuestionsText through
        /// Question3SecurityQuestionsText are three unrelated properties. There is no indexed
        /// access, so code needing the nth question must name the property directly.
        /// </summary>
        public static string Question1SecurityQuestionsText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("Question1SecurityQuestionsText"); } }

        public static string Question2SecurityQuestionsText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("Question2SecurityQuestionsText"); } }

        public static string Question3SecurityQuestionsText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("Question3SecurityQuestionsText"); } }

        public static string QuitCreditScoreEnrollmentQuestion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("QuitCreditScoreEnrollmentQuestion"); } }

        public static string QuitDirectDepositSetUpText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("QuitDirectDepositSetUpText"); } }

        /// <summary>
        /// The literal keeps the lowercase "text" exactly as written in the property name. The
        /// resource entry must use the same form, and QuitTransfertext below follows the same rule.
        /// </summary>
        public static string QuitProgresstext { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("QuitProgresstext"); } }

        /// <summary>
        /// QuitText is its own key, separate from the longer Quit entries around it. Reading it
        /// does not combine it with any of them.
        /// </summary>
        public static string QuitText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("QuitText"); } }

        public static string QuitTransfertext { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("QuitTransfertext"); } }

        public static string QuoteDetailsBodyText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("QuoteDetailsBodyText"); } }

        public static string QuoteDetailsText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("QuoteDetailsText"); } }

        public static string RateOurAppLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RateOurAppLabel"); } }

        /// <summary>
        /// The literal "RcommendedTitleLabel" is the exact key. The resource entry must match it as
        /// written.
        /// </summary>
        public static string RcommendedTitleLabel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RcommendedTitleLabel"); } }

        /// <summary>
        /// The description, header and subheader for account reactivation are three separate
        /// lookups. Showing all three costs three calls.
        /// </summary>
        public static string ReactivateAccountDescriptionText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReactivateAccountDescriptionText"); } }

        public static string ReactivateAccountHeaderText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReactivateAccountHeaderText"); } }

        public static string ReactivateAccountSubheaderText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReactivateAccountSubheaderText"); } }

        public static string ReadDisclosureText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReadDisclosureText"); } }

        public static string ReadMoreTitleText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReadMoreTitleText"); } }

        public static string ReadyTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReadyTitle"); } }

        /// <summary>
        /// The full and short forms are independent entries. Neither one is derived from the other
        /// in code.
        /// </summary>
        public static string RealEstateInvestmentTrustFull { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RealEstateInvestmentTrustFull"); } }

        public static string RealEstateInvestmentTrustShort { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RealEstateInvestmentTrustShort"); } }

        public static string RealTimeQuotesText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RealTimeQuotesText"); } }

        /// <summary>
        /// Each error text and its matching label are separate keys. Here
        /// ReasonForReplacementErrorText and ReasonForReplacementText are resolved one by one.
        /// </summary>
        public static string ReasonForReplacementErrorText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReasonForReplacementErrorText"); } }

        public static string ReasonForReplacementText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReasonForReplacementText"); } }

        public static string ReasonForTransactionDisputeErrorText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReasonForTransactionDisputeErrorText"); } }

        /// <summary>
        /// ReasonForTransactionDisputeHelperText, ReasonForTransactionDisputeErrorText and
        /// ReasonForTransactionDisputeText form a trio. Each is resolved independently, so all
        /// three entries must exist.
        /// </summary>
        public static string ReasonForTransactionDisputeHelperText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReasonForTransactionDisputeHelperText"); } }

        public static string ReasonForTransactionDisputeText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReasonForTransactionDisputeText"); } }

        public static string ReceivingMessageBodyKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReceivingMessageBodyKey"); } }

        public static string ReceivingMessageTitleKey { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("ReceivingMessageTitleKey"); } }

        /// <summary>
        /// RecentCurrentPasswordErrorMessage, RecentPasswordErrorMessage and
        /// RecentPasswordErrorMessageDisplay are distinct keys. The getter does no password check
        /// and picks no message.
        /// </summary>
        public static string RecentCurrentPasswordErrorMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecentCurrentPasswordErrorMessage"); } }

        public static string RecentOrdersText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecentOrdersText"); } }

        public static string RecentPasswordErrorMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecentPasswordErrorMessage"); } }

        public static string RecentPasswordErrorMessageDisplay { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecentPasswordErrorMessageDisplay"); } }

        /// <summary>
        /// RecentTransactions and RecentTransactionsText are separate entries, even though the
        /// names differ only by the suffix.
        /// </summary>
        public static string RecentTransactions { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecentTransactions"); } }

        public static string RecentTransactionsText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecentTransactionsText"); } }

        /// <summary>
        /// The Recipent prefix is part of the exact key for this and the following account, bank
        /// and routing entries. Each literal matches its property name exactly.
        /// </summary>
        public static string RecipentAccountNumberText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentAccountNumberText"); } }

        /// <summary>
        /// The trailing 2 makes RecipentAccountNumberTextError2 a separate key from
        /// RecipentAccountNumberTextError. The two messages can differ, and choosing between them
        /// is not done here.
        /// </summary>
        public static string RecipentAccountNumberTextError { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentAccountNumberTextError"); } }

        public static string RecipentAccountNumberTextError2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentAccountNumberTextError2"); } }

        /// <summary>
        /// "RecipentBankDetialMessage" and "RecipentBankDetialTitle" are used as written. The
        /// resource file must use these exact names for the lookups to succeed.
        /// </summary>
        public static string RecipentBankDetialMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentBankDetialMessage"); } }

        public static string RecipentBankDetialTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentBankDetialTitle"); } }

        /// <summary>
        /// The literals "RecipentBankFinantialText" and "RecipentBankFinantialTextError" match
        /// their property names exactly, so they must match the resource entries exactly too.
        /// </summary>
        public static string RecipentBankFinantialText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentBankFinantialText"); } }

        public static string RecipentBankFinantialTextError { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentBankFinantialTextError"); } }

        public static string RecipentPhoneText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentPhoneText"); } }

        public static string RecipentRoutingNumberText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentRoutingNumberText"); } }

        /// <summary>
        /// As with the account number keys, the routing number has two error keys, Error and
        /// Error2, that are resolved independently.
        /// </summary>
        public static string RecipentRoutingNumberTextError { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentRoutingNumberTextError"); } }

        public static string RecipentRoutingNumberTextError2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipentRoutingNumberTextError2"); } }

        /// <summary>
        /// RecipientConfirmationScreenButton and RecipientConfirmationScreenTextButton are separate
        /// keys. Each must exist under its own name.
        /// </summary>
        public static string RecipientConfirmationScreenButton { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientConfirmationScreenButton"); } }

        public static string RecipientConfirmationScreenListTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientConfirmationScreenListTitle"); } }

        public static string RecipientConfirmationScreenTextButton { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientConfirmationScreenTextButton"); } }

        public static string RecipientConfirmationScreenTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientConfirmationScreenTitle"); } }

        /// <summary>
        /// The delete-confirmation texts (cancel, description, question, toast and yes) are five
        /// independent lookups. Showing a full dialog reads each of them once.
        /// </summary>
        public static string RecipientDetailsDeleteCancel { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsDeleteCancel"); } }

        public static string RecipientDetailsDeleteDescription { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsDeleteDescription"); } }

        public static string RecipientDetailsDeleteQuestion { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsDeleteQuestion"); } }

        public static string RecipientDetailsDeleteToast { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsDeleteToast"); } }

        public static string RecipientDetailsDeleteYes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsDeleteYes"); } }

        /// <summary>
        /// The trailing digits in the frequent-action keys are part of the names.
        /// RecipientDetailsFrequentAction1 and RecipientDetailsFrequentAction2 are unrelated
        /// properties with no indexed access.
        /// </summary>
        public static string RecipientDetailsFrequentAction1 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsFrequentAction1"); } }

        public static string RecipientDetailsFrequentAction2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsFrequentAction2"); } }

        public static string RecipientDetailsMakeAPaymentButton { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsMakeAPaymentButton"); } }

        /// <summary>
        /// The messaging card has alert and informative variants, each with its own title and
        /// description key. Choosing a variant is not done in these getters.
        /// </summary>
        public static string RecipientDetailsMessagingCardAlertDescription { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsMessagingCardAlertDescription"); } }

        public static string RecipientDetailsMessagingCardAlertTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsMessagingCardAlertTitle"); } }

        public static string RecipientDetailsMessagingCardInformativeDescription { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsMessagingCardInformativeDescription"); } }

        public static string RecipientDetailsMessagingCardInformativeTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsMessagingCardInformativeTitle"); } }

        public static string RecipientDetailsNeedHelp { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsNeedHelp"); } }

        /// <summary>
        /// The nudge tile's link, message and title are three lookups. The link text comes back as
        /// a plain string with no target attached.
        /// </summary>
        public static string RecipientDetailsNudgeTileLink { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsNudgeTileLink"); } }

        public static string RecipientDetailsNudgeTileMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsNudgeTileMessage"); } }

        public static string RecipientDetailsNudgeTileTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsNudgeTileTitle"); } }

        /// <summary>
        /// For tile 1 there are four keys: Empty2Text, EmptyText, FooterText and Title. The 2 is
        /// part of the key name, not a value passed to the lookup.
        /// </summary>
        public static string RecipientDetailsTile1Empty2Text { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsTile1Empty2Text"); } }

        public static string RecipientDetailsTile1EmptyText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsTile1EmptyText"); } }

        public static string RecipientDetailsTile1FooterText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsTile1FooterText"); } }

        public static string RecipientDetailsTile1Title { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsTile1Title"); } }

        /// <summary>
        /// Tile 2 has Empty2Text, EmptyText and Title but no footer key. A reader expecting a Tile2
        /// footer property will not find one in this class.
        /// </summary>
        public static string RecipientDetailsTile2Empty2Text { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsTile2Empty2Text"); } }

        public static string RecipientDetailsTile2EmptyText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsTile2EmptyText"); } }

        public static string RecipientDetailsTile2Title { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsTile2Title"); } }

        /// <summary>
        /// Tile 3 has only EmptyText and Title. It has no Empty2Text or footer key like tile 1
        /// does.
        /// </summary>
        public static string RecipientDetailsTile3EmptyText { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsTile3EmptyText"); } }

        public static string RecipientDetailsTile3Title { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientDetailsTile3Title"); } }

        /// <summary>
        /// Each recipient-edit field comes as a pair: an error message and a title. City and state
        /// are looked up separately, so each text can change without touching the other.
        /// </summary>
        public static string RecipientEditCityErrorMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientEditCityErrorMessage"); } }

        public static string RecipientEditCityTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientEditCityTitle"); } }

        /// <summary>
        /// RecipientEditManageEBill and RecipientEditSettings are plain labels. The getters return
        /// text only and do not perform any navigation.
        /// </summary>
        public static string RecipientEditManageEBill { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientEditManageEBill"); } }

        public static string RecipientEditSettings { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientEditSettings"); } }

        /// <summary>
        /// The state error message is fetched on each read and is not tied to any validation
        /// result. Whatever decides the state is invalid must read this property to show the text.
        /// </summary>
        public static string RecipientEditStateErrorMessage { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientEditStateErrorMessage"); } }

        public static string RecipientEditStateTitle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return GetResourceStringWrapper("RecipientEditStateTitle"); } }
    }
}
