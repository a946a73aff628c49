/*
 * Exposes stored texts as static read-only string properties, one per resource entry. Every getter
 * calls GetResource without an argument, so the compiler supplies the property's own name as the
 * key. GetResource sends that key through GetResourceString to ResourceManager in resourceCulture.
 * Nothing is cached: each read performs a fresh lookup, so a change to resourceCulture shows on
 * the next access. A key with no entry in the resources yields null rather than an exception, and
 * code reading these properties has to allow for that.
 */
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Resources
{
    public sealed partial class TextResources
    {
        /// <summary>
        /// Each getter passes no key to GetResource, so the property name itself is the lookup key.
        /// Renaming a property, even changing its case or spelling, changes which stored text it
        /// reads. Keep NoInlining on every getter so each one stays a separate method at runtime,
        /// as all its neighbours do.
        /// </summary>
        public static string AddFundsItem3Description { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// The digit is part of the key "AddFundsItem3Title", not an index. This getter and
        /// AddFundsItem3Description above read two unrelated entries that share only a prefix.
        /// </summary>
        public static string AddFundsItem3Title { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddFundsLineText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// If the key has no entry, this returns null, and any code calling a string method on the
        /// result would throw NullReferenceException.
        /// </summary>
        public static string AddFundsSheetText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddFundsText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddGoalText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// AddInfoManuallyText and AddManuallyText further down are separate keys, each resolved
        /// from its own property name.
        /// </summary>
        public static string AddInfoManuallyText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddInvestAccountHeaderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Names ending in "Key" are looked up the same way as every other entry. The suffix is
        /// part of the stored name, not a separate key type.
        /// </summary>
        public static string AdditionalAccountOwnerKey { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalAccountsText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Reading this triggers no authentication step; it only returns the stored string for the
        /// current culture.
        /// </summary>
        public static string AdditionalAuthenticationRequired { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalBeneficiariesKey { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Supplies a message only, as does AdditionalPersonalNewAddressSpecialCharError further
        /// down; no characters are checked in these getters.
        /// </summary>
        public static string AdditionalPersonalAddressSpecialCharError { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// This entry and AdditionalPersonalhomemaker, retired, selfemployed, student and
        /// unemployed below keep a lower-case tail. The lookup uses the name exactly as spelled, so
        /// they are separate entries from the MaritalStatus ones of the same word.
        /// </summary>
        public static string AdditionalPersonalemployed { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// This name has a capital E in "Employed", while AdditionalPersonalemployed above uses
        /// lower case. The compiler passes the two different strings, and ResourceManager, matching
        /// case-sensitively unless IgnoreCase is set, finds different entries.
        /// </summary>
        public static string AdditionalPersonalEmployedCityPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalEmployerAddress1Placeholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalEmployerAddress2Placeholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Address2Text and Address2Placeholder read two entries. A field showing both a title and
        /// a placeholder needs both keys present.
        /// </summary>
        public static string AdditionalPersonalEmployerAddress2Text { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalEmployerErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalEmployerPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalEmployerStateErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalEmployerStatePlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalEmployerZipCodePlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalhomemaker { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoAffiliatedCheckboxLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// The CompanyCountry error and placeholder texts are read independently. A missing error
        /// entry does not fall back to the placeholder text.
        /// </summary>
        public static string AdditionalPersonalInfoCompanyCountryErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoCompanyCountryPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoContentLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoContentTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// "Contry" in this name and the next must stay as spelled, because the stored entry is
        /// found by this exact name.
        /// </summary>
        public static string AdditionalPersonalInfoContryCitizenErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoContryCitizenPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoEmploymentStatusErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoEmploymentStatusPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoHouseholdCheckboxLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoInvalidOccupationError { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoInvalidPreOccupationError { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Only the message; which years count as invalid is not decided here.
        /// </summary>
        public static string AdditionalPersonalInfoInvalidYearError { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoInvalidZipCodeError { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoNameAndSymbolErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoNameAndSymbolPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// "NameofCompany" has a lower-case o, while NameOfEntity below uses a capital. Each
        /// property name is passed exactly as written, so making the casing uniform would point the
        /// getters at other keys.
        /// </summary>
        public static string AdditionalPersonalInfoNameofCompanyErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoNameofCompanyPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoNameOfEntityErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoNameOfEntityPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoOccupationErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoPersonalAffiliationsLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoPoliticalFigureCheckboxLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoPreviousOccupationErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoPrimaryLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// RequiredFieldError and RequiredFieldInvalidError on the next line are independent keys
        /// despite their shared prefix.
        /// </summary>
        public static string AdditionalPersonalInfoRequiredFieldError { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoRequiredFieldInvalidError { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoSelectAllApplyLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoTellUsMoreLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoTitleErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoTitleLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoTitlePlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoYourAffiliationErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalInfoYourAffiliationPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Divorced, Married, Single, Widowed and Widower are each one key. This class gives them
        /// no list order, so any ordering comes from the code that reads them.
        /// </summary>
        public static string AdditionalPersonalMaritalStatusDivorced { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// These MaritalStatus entries also include employment words such as Employed, Homemaker
        /// and Student. Each one is still fetched only by its full property name, whatever its text
        /// says.
        /// </summary>
        public static string AdditionalPersonalMaritalStatusEmployed { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusErrorMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusHomemaker { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusMarried { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusRetired { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusSelfEmployed { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusSingle { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusStudent { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusUnemployed { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalMaritalStatusWidowed { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Widowed and Widower differ only in their last letters, yet the full names go to
        /// ResourceManager, so they resolve to separate entries.
        /// </summary>
        public static string AdditionalPersonalMaritalStatusWidower { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalNewAddressSpecialCharError { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// None, One, Two, Three and Zero are separate entries. Each is fetched by its word name,
        /// not by a number, so there is no numeric order among them.
        /// </summary>
        public static string AdditionalPersonalNone { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Placeholder entries such as this one and PreviousOccupationPlaceholder are fetched the
        /// same way as labels; no part of a name changes how the lookup runs.
        /// </summary>
        public static string AdditionalPersonalOccupationPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalOne { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalPreviousOccupationPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalretired { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalselfemployed { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalstudent { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalThree { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalTwo { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalunemployed { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Returns text only; no count of years is parsed or checked.
        /// </summary>
        public static string AdditionalPersonalYearsEmployedPlaceholder { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPersonalZero { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// AdditionalPrincipal, AdditionalPrincipalDescription and AdditionalPrincipalToolTipText
        /// share a prefix, but the lookup has no notion of grouping. Each name is an exact key.
        /// </summary>
        public static string AdditionalPrincipal { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPrincipalDescription { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdditionalPrincipalToolTipText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddManuallyDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddManuallyMoveMoney { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddManuallyText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddMoreAccountsText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddNewAccountText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Each AddPhone getter reads one text for the current culture. None of them stores a phone
        /// number or validates input.
        /// </summary>
        public static string AddPhoneDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddPhoneHeaderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddPhoneInputDescriptionPlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddPhoneInputDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddPhoneNavigationHeaderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddPhonePhoneEntryPlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddPhonePhoneEntryTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Despite "Command" in the name, this returns a caption string and runs nothing.
        /// </summary>
        public static string AddPhoneSubmitCommandText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// A one-word name is still a full lookup key. Address and AddressDescriptionText are
        /// separate entries.
        /// </summary>
        public static string Address { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressHeaderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressNavigationHeaderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// The Mailing variants here are separate entries from the plain City, ZipCode and
        /// StatesList ones. A screen showing both addresses reads two different names.
        /// </summary>
        public static string AddressPageApartmentOrSuiteMailingPlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageApartmentOrSuiteMailingTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageCityMailingPlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageCityMailingTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageCityPlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageCityTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// The whole property name, however long, is the key string handed to ResourceManager; a
        /// long name needs no special handling.
        /// </summary>
        public static string AddressPageMailingAddressFullScreenWithTitleListTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageMailingStatesListInputDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageMailingStatesListInputPlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageStatesListInputDescriptionText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// This name lacks the "Input" segment that
        /// AddressPageMailingStatesListInputPlaceholderText has, so the plain and Mailing variants
        /// differ by more than the word Mailing. Copying one name pattern to the other would miss
        /// the entry.
        /// </summary>
        public static string AddressPageStatesListPlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageStreetAddressMailingPlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageStreetAddressMailingTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageSubmitText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageZipCodeMailingPlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageZipCodeMailingTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageZipCodePlaceholderText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressPageZipCodeTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Message text only; street input is not validated here.
        /// </summary>
        public static string AddressStreetErrorText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressVerificationDescriptionLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddressVerificationLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AddText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdequateLightingLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdjustCurrentTargetText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdjustEndTargetText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdjustRecurring { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AdvancedTradingText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// After and AfterChoseToStop on the next line are separate keys.
        /// </summary>
        public static string After { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AfterChoseToStop { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Keeps the lower-case "of" that AgeofRetirementText also has. Both names are keys exactly
        /// as written.
        /// </summary>
        public static string AgeofRetirementEditField { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgeofRetirementText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// AgeRestrictedAccountMessage and AgeRestrictedAccountMessageForSecondary are separate
        /// entries. Which one is shown is decided by the caller, not here.
        /// </summary>
        public static string AgeRestrictedAccount { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgeRestrictedAccountMessage { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgeRestrictedAccountMessageForSecondary { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgeRestrictedClose { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// The age values appear only in the names AgeRestriction55ErrorLabel,
        /// AgeRestrictionMessageAbove55 and AgeRestrictionMessageBelow18. Nothing in this file
        /// checks an age; these getters only return text.
        /// </summary>
        public static string AgeRestriction55ErrorLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgeRestrictionErrorLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgeRestrictionMessageAbove55 { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgeRestrictionMessageBelow18 { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgeRestrictionTitle { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AggregateAccountsLinkLabelText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AggregateAccountsMessageText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AggregateAccountsTitleText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AggregateYourAccountsText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// A label only; this class attaches no risk level or numeric value to it.
        /// </summary>
        public static string AggressiveText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgreeAccountAgreementLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Label and LabelHyperlink are looked up as two independent names. Changing one does not
        /// change the other.
        /// </summary>
        public static string AgreeAccountAgreementLabelHyperlink { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgreeAndContinueTextButton { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// The key keeps both the lower-case "and" and the IV suffix, so dropping either would look
        /// up a different name.
        /// </summary>
        public static string AgreeandSubmitSubtitleTextIV { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgreeButtonText { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgreeCashSweepProgramLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        public static string AgreeCashSweepProgramLabelHyperlink { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// The agreement label and link texts for AccountAgreement, CashSweepProgram and
        /// ClearingClientRelationship are all separate names, each read independently of the
        /// others.
        /// </summary>
        public static string AgreeClearingClientRelationshipLabel { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// "HyprLink" must stay as spelled here, because the stored entry is found by this exact
        /// name.
        /// </summary>
        public static string AgreeClearingClientRelationshipLabelHyprLink { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
        /// <summary>
        /// Underscores are part of a C# identifier, so the key here is
        /// "UIControls_Chart_Label_Item" with the underscores kept. It goes through the same
        /// GetResource path as every other property in this class.
        /// </summary>
        public static string UIControls_Chart_Label_Item { [MethodImpl(MethodImplOptions.NoInlining)] get => GetResource(); }
    }
}
