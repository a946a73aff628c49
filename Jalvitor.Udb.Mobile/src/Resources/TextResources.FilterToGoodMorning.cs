#region

using System.Runtime.CompilerServices;

#endregion

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    ///     Class TextResources.
    /// </summary>
    public sealed partial class TextResources
    {
        /// <summary>
        ///     Gets the filter by account label.
        /// </summary>
        /// <value>The filter by account label.</value>
        public static string FilterByAccountLabel
        {
            // Each getter uses nameof, so the property name is the resource key: renaming the
            // property renames the key and the lookup stops finding its entry. NoInlining keeps
            // this getter a separate call rather than letting the JIT fold it into callers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FilterByAccountLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the filter by account text.
        /// </summary>
        /// <value>The filter by account text.</value>
        public static string FilterByAccountText
        {
            // Nothing is cached here, so every read goes back to the ResourceManager with the
            // culture as it stands at that moment. A language change therefore shows up on the
            // next read without reloading this class.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FilterByAccountText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the filter by alert type label.
        /// </summary>
        /// <value>The filter by alert type label.</value>
        public static string FilterByAlertTypeLabel
        {
            // ResourceManager.GetString returns null when no entry has this key in the requested
            // culture or any fallback culture, so callers may receive null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FilterByAlertTypeLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the filter by time period label text.
        /// </summary>
        /// <value>The filter by time period label text.</value>
        public static string FilterByTimePeriodLabelText
        {
            // Passing AppResources.Culture as null makes ResourceManager use the current UI
            // culture of the calling thread. That means the thread a screen reads from can affect
            // which language it gets.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FilterByTimePeriodLabelText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the filter categories title label.
        /// </summary>
        /// <value>The filter categories title label.</value>
        public static string FilterCategoriesTitleLabel
        {
            // Culture lookup falls back from the specific culture to its neutral parent, then to
            // the invariant resources. A key missing from one translation still yields the default
            // wording if the invariant set has it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FilterCategoriesTitleLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the filter not applied yet text.
        /// </summary>
        /// <value>The filter not applied yet text.</value>
        public static string FilterNotAppliedYetText
        {
            // The same key-equals-name rule applies: the key is exactly "FilterNotAppliedYetText".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FilterNotAppliedYetText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the filters text.
        /// </summary>
        /// <value>The filters text.</value>
        public static string FiltersText
        {
            // "FiltersText" and "FilterByAccountText" are separate keys. Translations must supply
            // each one on its own.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FiltersText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the filter time period title label.
        /// </summary>
        /// <value>The filter time period title label.</value>
        public static string FilterTimePeriodTitleLabel
        {
            // The key is "FilterTimePeriodTitleLabel". This is distinct from
            // "FilterByTimePeriodLabelText", and the two entries are not linked.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FilterTimePeriodTitleLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial info combined title label.
        /// </summary>
        /// <value>The financial info combined title label.</value>
        public static string FinancialInfoCombinedTitleLabel
        {
            // The key is taken verbatim from the property name, so any change in spelling or
            // casing here must be matched in every resource file.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInfoCombinedTitleLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial info description label.
        /// </summary>
        /// <value>The financial info description label.</value>
        public static string FinancialInfoDescriptionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInfoDescriptionLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial info learn more description.
        /// </summary>
        /// <value>The financial info learn more description.</value>
        public static string FinancialInfoLearMoreDescription
        {
            // The key is "FinancialInfoLearMoreDescription", spelled exactly as the identifier.
            // The resource entries must use the same spelling, or GetString returns null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInfoLearMoreDescription), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial info learn more label.
        /// </summary>
        /// <value>The financial info learn more label.</value>
        public static string FinancialInfoLearMoreLabel
        {
            // The key is "FinancialInfoLearMoreLabel", spelled exactly as the identifier. Editing
            // the name without editing the resource files makes this return null.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInfoLearMoreLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial information header label.
        /// </summary>
        /// <value>The financial information header label.</value>
        public static string FinancialInformationHeaderLabel
        {
            // "FinancialInformation..." and "FinancialInfo..." are two different key prefixes.
            // Entries under one prefix are not found under the other.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInformationHeaderLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial information liquid net worth header label.
        /// </summary>
        /// <value>The financial information liquid net worth header label.</value>
        public static string FinancialInformationLiquidNetWorthHeaderLabel
        {
            // Header and sub header are separate keys, so each translation must define both.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInformationLiquidNetWorthHeaderLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial information liquid net worth sub header label.
        /// </summary>
        /// <value>The financial information liquid net worth sub header label.</value>
        public static string FinancialInformationLiquidNetWorthSubHeaderLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInformationLiquidNetWorthSubHeaderLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial information source of fund header label.
        /// </summary>
        /// <value>The financial information source of fund header label.</value>
        public static string FinancialInformationSourceOfFundHeaderLabel
        {
            // The key is singular "SourceOfFund", taken exactly from the identifier.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInformationSourceOfFundHeaderLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial information source of fund sub header label.
        /// </summary>
        /// <value>The financial information source of fund sub header label.</value>
        public static string FinancialInformationSourceOfFundSubHeaderLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInformationSourceOfFundSubHeaderLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial information sub header label.
        /// </summary>
        /// <value>The financial information sub header label.</value>
        public static string FinancialInformationSubHeaderLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInformationSubHeaderLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial information total networth header label.
        /// </summary>
        /// <value>The financial information total networth header label.</value>
        public static string FinancialInformationTotalNetworthHeaderLabel
        {
            // The key uses "Networth" in this casing. ResourceManager lookups are case-sensitive
            // by default, so "NetWorth" would not match.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInformationTotalNetworthHeaderLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial information total networth sub header label.
        /// </summary>
        /// <value>The financial information total networth sub header label.</value>
        public static string FinancialInformationTotalNetworthSubHeaderLabel
        {
            // This uses the same "Networth" casing as the header key, and the same case-sensitive
            // matching applies.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInformationTotalNetworthSubHeaderLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial info sub label.
        /// </summary>
        /// <value>The financial info sub label.</value>
        public static string FinancialInfoSubLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInfoSubLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial information.
        /// </summary>
        /// <value>The financial information.</value>
        public static string FinancialInfoTitleLabel
        {
            // The summary text says "financial information", but the key actually read is
            // "FinancialInfoTitleLabel".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInfoTitleLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial institution.
        /// </summary>
        /// <value>The financial institution.</value>
        public static string FinancialInstitutionKey
        {
            // The key ends in "Key" because the property name does. The returned value is still
            // the localized text, not a key.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInstitutionKey), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial institution text.
        /// </summary>
        /// <value>The financial institution text.</value>
        public static string FinancialInstitutionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialInstitutionText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the financial management title.
        /// </summary>
        /// <value>The financial management title.</value>
        public static string FinancialManagementTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FinancialManagementTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the find an a tm body text.
        /// </summary>
        /// <value>The find an a tm body text.</value>
        public static string FindAnATMBodyKey
        {
            // The key is "FindAnATMBodyKey". The returned string is the wording stored under that
            // name.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FindAnATMBodyKey), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the find an a tm text.
        /// </summary>
        /// <value>The find an a tm text.</value>
        public static string FindAnATMKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FindAnATMKey), AppResources.Culture);
        }

        /// <summary>
        /// Gets the find an ATM text.
        /// </summary>
        public static string FindAnATMText
        {
            // "FindAnATMText", "FindAnATMKey" and "FindATMLabel" are three independent entries.
            // Changing one translation does not change the others.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FindAnATMText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the find AT m label.
        /// </summary>
        /// <value>The find AT m label.</value>
        public static string FindATMLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FindATMLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the find AT m pill text.
        /// </summary>
        /// <value>The find AT m pill text.</value>
        public static string FindATMPillText
        {
            // The key is "FindATMPillText".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FindATMPillText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the find out more text.
        /// </summary>
        /// <value>The find out more text.</value>
        public static string FindOutMoreText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FindOutMoreText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the finish.
        /// </summary>
        /// <value>The finish.</value>
        public static string Finish
        {
            // A single-word key such as "Finish" can collide with nothing else in this class,
            // because property names within a type are unique. This gives each key only one getter
            // here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(Finish), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the firm contacts text.
        /// </summary>
        /// <value>The firm contacts text.</value>
        public static string FirmContactsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FirmContactsText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the first and lastname is required text.
        /// </summary>
        /// <value>The first and lastname is required text.</value>
        public static string FirstAndLastnameIsRequiredText
        {
            // The key keeps "Lastname" in this casing.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FirstAndLastnameIsRequiredText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the first deposit amount text.
        /// </summary>
        /// <value>The first deposit amount text.</value>
        public static string FirstDepositAmountText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FirstDepositAmountText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the first name caps text.
        /// </summary>
        /// <value>The first name caps text.</value>
        public static string FirstNameCapsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FirstNameCapsText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the first name required error placeholder.
        /// </summary>
        /// <value>The first name required error placeholder.</value>
        public static string FirstNameRequiredErrorPlaceholder
        {
            // "Placeholder" belongs to the key name only; the returned string is whatever the
            // resource file stores.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FirstNameRequiredErrorPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the first name text.
        /// </summary>
        /// <value>The first name text.</value>
        public static string FirstNameText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FirstNameText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the five dependents text.
        /// </summary>
        /// <value>The five dependents text.</value>
        public static string FiveDependentsText
        {
            // The number appears only in the key name. The returned wording comes entirely from
            // the resource file.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FiveDependentsText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the five perc text.
        /// </summary>
        /// <value>The five perc text.</value>
        public static string FivePercText
        {
            // The key is "FivePercText". The displayed value is defined by the resource entry, not
            // by this code.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FivePercText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the florida text.
        /// </summary>
        /// <value>The florida text.</value>
        public static string FloridaText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FloridaText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the follor these steps text.
        /// </summary>
        /// <value>The follor these steps text.</value>
        public static string FollorTheseStepsText
        {
            // The key is "FollorTheseStepsText", spelled exactly as the identifier. The resource
            // files must match this spelling.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FollorTheseStepsText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the food.
        /// </summary>
        /// <value>The food.</value>
        public static string Food
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(Food), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the force update text.
        /// </summary>
        /// <value>The force update text.</value>
        public static string ForceUpdateText
        {
            // The key is "ForceUpdateText".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForceUpdateText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot pass text.
        /// </summary>
        /// <value>The forgot pass text.</value>
        public static string ForgotPassText
        {
            // "ForgotPassText", "ForgotPassword", "ForgotPasswordText" and
            // "ForgotPasswordQuestionText" are four separate keys with separate entries.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotPassText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot password.
        /// </summary>
        /// <value>The forgot password.</value>
        public static string ForgotPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotPassword), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot password question text.
        /// </summary>
        /// <value>The forgot password question text.</value>
        public static string ForgotPasswordQuestionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotPasswordQuestionText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot password text.
        /// </summary>
        /// <value>The forgot password text.</value>
        public static string ForgotPasswordText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotPasswordText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot username body text.
        /// </summary>
        /// <value>The forgot username body text.</value>
        public static string ForgotUsernameBodyText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotUsernameBodyText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot username link.
        /// </summary>
        /// <value>The forgot username link.</value>
        public static string ForgotUsernameLink
        {
            // "Link" is part of the key name only; the value is plain localized text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotUsernameLink), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot username question text.
        /// </summary>
        /// <value>The forgot username question text.</value>
        public static string ForgotUsernameQuestionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotUsernameQuestionText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot username title.
        /// </summary>
        /// <value>The forgot username title.</value>
        public static string ForgotUsernameTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotUsernameTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot your username instruction.
        /// </summary>
        /// <value>The forgot your username instruction.</value>
        public static string ForgotYourUsernameInstruction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotYourUsernameInstruction), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the forgot your username question text.
        /// </summary>
        /// <value>The forgot your username question text.</value>
        public static string ForgotYourUsernameQuestionText
        {
            // "ForgotYourUsernameQuestionText" and "ForgotUsernameQuestionText" are separate keys.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForgotYourUsernameQuestionText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets for margin trading and more text.
        /// </summary>
        /// <value>For margin trading and more text.</value>
        public static string ForMarginTradingAndMoreText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForMarginTradingAndMoreText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the formula text.
        /// </summary>
        /// <value>The formula text.</value>
        public static string FormulaText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FormulaText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets for you list view label.
        /// </summary>
        /// <value>For you list view label.</value>
        public static string ForYouListViewLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(ForYouListViewLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the founded text.
        /// </summary>
        /// <value>The founded text.</value>
        public static string FoundedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FoundedText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the four dependents text.
        /// </summary>
        /// <value>The four dependents text.</value>
        public static string FourDependentsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FourDependentsText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the four point twenty five text.
        /// </summary>
        /// <value>The four point twenty five text.</value>
        public static string FourPointTwentyFiveText
        {
            // The number appears only in the key name. The shown text comes from the resource
            // entry.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FourPointTwentyFiveText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the four text.
        /// </summary>
        /// <value>The four text.</value>
        public static string FourText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FourText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fp call customer support.
        /// </summary>
        /// <value>The fp call customer support.</value>
        public static string FPCallCustomerSupport
        {
            // The "FP" prefix is part of the key exactly as written, in upper case.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FPCallCustomerSupport), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fp contact support.
        /// </summary>
        /// <value>The fp contact support.</value>
        public static string FPContactSupport
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FPContactSupport), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fp try again.
        /// </summary>
        /// <value>The fp try again.</value>
        public static string FPTryAgain
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FPTryAgain), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fp try please try again.
        /// </summary>
        /// <value>The fp try please try again.</value>
        public static string FPTryPleaseTryAgain
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FPTryPleaseTryAgain), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fp try username again.
        /// </summary>
        /// <value>The fp try username again.</value>
        public static string FPTryUsernameAgain
        {
            // The key is "FPTryUsernameAgain".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FPTryUsernameAgain), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fp update contact information.
        /// </summary>
        /// <value>The fp update contact information.</value>
        public static string FPUpdateContactInfo
        {
            // The key is "FPUpdateContactInfo", even though the summary spells it out as "contact
            // information".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FPUpdateContactInfo), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the frequency text.
        /// </summary>
        /// <value>The frequency text.</value>
        public static string FrequencyText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FrequencyText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the frequency title.
        /// </summary>
        /// <value>The frequency title.</value>
        public static string FrequencyTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FrequencyTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the frequent action add a recipient.
        /// </summary>
        /// <value>The frequent action add a recipient.</value>
        public static string FrequentActionAddARecipient
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FrequentActionAddARecipient), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the frequent action make a payment.
        /// </summary>
        /// <value>The frequent action make a payment.</value>
        public static string FrequentActionMakeAPayment
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FrequentActionMakeAPayment), AppResources.Culture);
        }

        /// <summary>
        ///     Gets from account title.
        /// </summary>
        /// <value>From account title.</value>
        public static string FromAccountTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FromAccountTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the frozen card action key.
        /// </summary>
        /// <value>The frozen card action key.</value>
        public static string FrozenCardActionKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FrozenCardActionKey), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the full name caps text.
        /// </summary>
        /// <value>The full name caps text.</value>
        public static string FullNameCapsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FullNameCapsText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the full name text.
        /// </summary>
        /// <value>The full name text.</value>
        public static string FullNameText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FullNameText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fully paid lending text.
        /// </summary>
        /// <value>The fully paid lending text.</value>
        public static string FullyPaidLendingText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FullyPaidLendingText), AppResources.Culture);
        }


        /// <summary>
        ///     Gets the fund account delete message.
        /// </summary>
        /// <value>The fund account delete message.</value>
        public static string FundAccountDeleteMessage
        {
            // The key is "FundAccountDeleteMessage".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundAccountDeleteMessage), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fund accounts text.
        /// </summary>
        /// <value>The fund accounts text.</value>
        public static string FundAccountsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundAccountsText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the funding intercept message1 text.
        /// </summary>
        /// <value>The funding intercept message1 text.</value>
        public static string FundingInterceptMessage1Text
        {
            // A digit inside a key, such as "Message1", belongs to the key.
            // "FundingInterceptMessageText" is a different entry.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundingInterceptMessage1Text), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the funding intercept message text.
        /// </summary>
        /// <value>The funding intercept message text.</value>
        public static string FundingInterceptMessageText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundingInterceptMessageText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the funding reminder title.
        /// </summary>
        /// <value>The funding reminder title.</value>
        public static string FundingReminderTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundingReminderTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the funding ria intercept message1 text.
        /// </summary>
        /// <value>The funding ria intercept message1 text.</value>
        public static string FundingRIAInterceptMessage1Text
        {
            // "RIA" stays upper case in the key, and the lookup is case-sensitive.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundingRIAInterceptMessage1Text), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the funding successfully requested text text.
        /// </summary>
        /// <value>The funding successfully requested text text.</value>
        public static string FundingSuccessfullyRequestedTextIV
        {
            // The key ends in "TextIV" exactly as the identifier does.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundingSuccessfullyRequestedTextIV), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fund my account text button.
        /// </summary>
        /// <value>The fund my account text button.</value>
        public static string FundMyAccountTextButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundMyAccountTextButton), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fund withdraw on text.
        /// </summary>
        /// <value>The fund withdraw on text.</value>
        public static string FundWithdrawOnText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundWithdrawOnText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the fund your account text.
        /// </summary>
        /// <value>The fund your account text.</value>
        public static string FundYourAccountText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(FundYourAccountText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the general account questions text.
        /// </summary>
        /// <value>The general account questions text.</value>
        public static string GeneralAccountQuestionsText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GeneralAccountQuestionsText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the general error message.
        /// </summary>
        /// <value>The general error message.</value>
        public static string GeneralErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GeneralErrorMessage), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the georgia text.
        /// </summary>
        /// <value>The georgia text.</value>
        public static string GeorgiaText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GeorgiaText), AppResources.Culture);
        }

        /// <summary>
        /// Gets the error fail update payee message.
        /// </summary>
        /// <value>The error fail update payee message.</value>
        public static string GetErrorFailUpdatePayee
        {
            // The "Get" prefix is part of the key name. This is a property read, not a method.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetErrorFailUpdatePayee), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data account error message.
        /// </summary>
        /// <value>The get recipients data account error message.</value>
        public static string GetRecipientsDataAccountErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataAccountErrorMessage), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data account header.
        /// </summary>
        /// <value>The get recipients data account header.</value>
        public static string GetRecipientsDataAccountHeader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataAccountHeader), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data account title.
        /// </summary>
        /// <value>The get recipients data account title.</value>
        public static string GetRecipientsDataAccountTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataAccountTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data address header.
        /// </summary>
        /// <value>The get recipients data address header.</value>
        public static string GetRecipientsDataAddressHeader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataAddressHeader), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data city error message.
        /// </summary>
        /// <value>The get recipients data city error message.</value>
        public static string GetRecipientsDataCityErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataCityErrorMessage), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data city title.
        /// </summary>
        /// <value>The get recipients data city title.</value>
        public static string GetRecipientsDataCityTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataCityTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data memo header.
        /// </summary>
        /// <value>The get recipients data memo header.</value>
        public static string GetRecipientsDataMemoHeader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataMemoHeader), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data memo title.
        /// </summary>
        /// <value>The get recipients data memo title.</value>
        public static string GetRecipientsDataMemoTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataMemoTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data nickname header.
        /// </summary>
        /// <value>The get recipients data nickname header.</value>
        public static string GetRecipientsDataNicknameHeader
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataNicknameHeader), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data nickname title.
        /// </summary>
        /// <value>The get recipients data nickname title.</value>
        public static string GetRecipientsDataNicknameTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataNicknameTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data state error message.
        /// </summary>
        /// <value>The get recipients data state error message.</value>
        public static string GetRecipientsDataStateErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataStateErrorMessage), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data state title.
        /// </summary>
        /// <value>The get recipients data state title.</value>
        public static string GetRecipientsDataStateTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataStateTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data street2 title.
        /// </summary>
        /// <value>The get recipients data street2 title.</value>
        public static string GetRecipientsDataStreet2Title
        {
            // The key is "GetRecipientsDataStreet2Title".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataStreet2Title), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data street error message.
        /// </summary>
        /// <value>The get recipients data street error message.</value>
        public static string GetRecipientsDataStreetErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataStreetErrorMessage), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data street error message.
        /// </summary>
        /// <value>The get recipients data street error message.</value>
        public static string GetRecipientsDataStreetErrorMessage2
        {
            // The trailing "2" makes this key different from
            // "GetRecipientsDataStreetErrorMessage". Each needs its own entry.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataStreetErrorMessage2), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data street title.
        /// </summary>
        /// <value>The get recipients data street title.</value>
        public static string GetRecipientsDataStreetTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataStreetTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data zip code error message.
        /// </summary>
        /// <value>The get recipients data zip code error message.</value>
        public static string GetRecipientsDataZipCodeErrorMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataZipCodeErrorMessage), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get recipients data zip code title.
        /// </summary>
        /// <value>The get recipients data zip code title.</value>
        public static string GetRecipientsDataZipCodeTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetRecipientsDataZipCodeTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started.
        /// </summary>
        /// <value>The get started.</value>
        public static string GetStarted
        {
            // "GetStarted", "GetStartedText" and "GetStartedButtonText" are independent keys.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStarted), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started borrowing description.
        /// </summary>
        /// <value>The get started borrowing description.</value>
        public static string GetStartedBorrowingDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedBorrowingDescription), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started borrowing title.
        /// </summary>
        /// <value>The get started borrowing title.</value>
        public static string GetStartedBorrowingTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedBorrowingTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started button text.
        /// </summary>
        /// <value>The get started button text.</value>
        public static string GetStartedButtonText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedButtonText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started header title label.
        /// </summary>
        /// <value>The get started header title label.</value>
        public static string GetStartedHeaderTitleLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedHeaderTitleLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started investing description.
        /// </summary>
        /// <value>The get started investing description.</value>
        public static string GetStartedInvestingDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedInvestingDescription), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started investing title.
        /// </summary>
        /// <value>The get started investing title.</value>
        public static string GetStartedInvestingTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedInvestingTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started savings description.
        /// </summary>
        /// <value>The get started savings description.</value>
        public static string GetStartedSavingsDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedSavingsDescription), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started savings title.
        /// </summary>
        /// <value>The get started savings title.</value>
        public static string GetStartedSavingsTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedSavingsTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started spending description.
        /// </summary>
        /// <value>The get started spending description.</value>
        public static string GetStartedSpendingDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedSpendingDescription), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started spending title.
        /// </summary>
        /// <value>The get started spending title.</value>
        public static string GetStartedSpendingTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedSpendingTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get started text.
        /// </summary>
        /// <value>The get started text.</value>
        public static string GetStartedText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetStartedText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the get your paycheck text.
        /// </summary>
        /// <value>The get your paycheck text.</value>
        public static string GetYourPaycheckText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GetYourPaycheckText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp goal amount entry placeholder.
        /// </summary>
        /// <value>The glp goal amount entry placeholder.</value>
        public static string GLPGoalAmountEntryPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPGoalAmountEntryPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp goal amount less then100 erro placeholder.
        /// </summary>
        /// <value>The glp goal amount less then100 erro placeholder.</value>
        public static string GLPGoalAmountLessThen100ErroPlaceholder
        {
            // The key is "GLPGoalAmountLessThen100ErroPlaceholder" exactly, including "Then" and
            // "Erro". The number is only part of the name and enforces nothing here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPGoalAmountLessThen100ErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp goal amount more then9999999 erro placeholder.
        /// </summary>
        /// <value>The glp goal amount more then9999999 erro placeholder.</value>
        public static string GLPGoalAmountMoreThen9999999ErroPlaceholder
        {
            // The key is "GLPGoalAmountMoreThen9999999ErroPlaceholder" exactly. No amount check
            // happens in this getter.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPGoalAmountMoreThen9999999ErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp goal amount zero erro placeholder.
        /// </summary>
        /// <value>The glp goal amount zero erro placeholder.</value>
        public static string GLPGoalAmountZeroErroPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPGoalAmountZeroErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp goal date empty error label.
        /// </summary>
        /// <value>The glp goal date empty error label.</value>
        public static string GLPGoalDateEmptyErrorLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPGoalDateEmptyErrorLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp goal date entry placeholder.
        /// </summary>
        /// <value>The glp goal date entry placeholder.</value>
        public static string GLPGoalDateEntryPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPGoalDateEntryPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp goal date date more100 years error label.
        /// </summary>
        /// <value>The glp goal date date more100 years error label.</value>
        public static string GLPGoalDateMore100YearsErrorLabel
        {
            // The key is "GLPGoalDateMore100YearsErrorLabel". No date check happens in this
            // getter.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPGoalDateMore100YearsErrorLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp goal date past current date error label.
        /// </summary>
        /// <value>The glp goal date past current date error label.</value>
        public static string GLPGoalDatePastCurrentDateErrorLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPGoalDatePastCurrentDateErrorLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp item of purchase entry placeholder.
        /// </summary>
        /// <value>The glp item of purchase entry placeholder.</value>
        public static string GLPItemOfPurchaseEntryPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPItemOfPurchaseEntryPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp item to purchase empty erro placeholder.
        /// </summary>
        /// <value>The glp item to purchase empty erro placeholder.</value>
        public static string GLPItemToPurchaseEmptyErroPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPItemToPurchaseEmptyErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp item to purchase maximum char erro placeholder.
        /// </summary>
        /// <value>The glp item to purchase maximum char erro placeholder.</value>
        public static string GLPItemToPurchaseMaxCharErroPlaceholder
        {
            // The key uses "MaxChar" and "Erro", matching the identifier.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPItemToPurchaseMaxCharErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp item to purchase required erro placeholder.
        /// </summary>
        /// <value>The glp item to purchase required erro placeholder.</value>
        public static string GLPItemToPurchaseRequiredErroPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPItemToPurchaseRequiredErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the glp item to purchase special character erro placeholder.
        /// </summary>
        /// <value>The glp item to purchase special character erro placeholder.</value>
        public static string GLPItemToPurchaseSpecialCharErroPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GLPItemToPurchaseSpecialCharErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal.
        /// </summary>
        /// <value>The goal.</value>
        public static string Goal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(Goal), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal amount entry placeholder.
        /// </summary>
        /// <value>The goal amount entry placeholder.</value>
        public static string GoalAmountEntryPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalAmountEntryPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal amount less then100 erro placeholder.
        /// </summary>
        /// <value>The goal amount less then100 erro placeholder.</value>
        public static string GoalAmountLessThen100ErroPlaceholder
        {
            // "GoalAmount..." keys are separate from their "GLPGoalAmount..." counterparts, even
            // where the names differ only by that prefix.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalAmountLessThen100ErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal amount more then9999999 erro placeholder.
        /// </summary>
        /// <value>The goal amount more then9999999 erro placeholder.</value>
        public static string GoalAmountMoreThen9999999ErroPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalAmountMoreThen9999999ErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal amount text.
        /// </summary>
        /// <value>The goal amount text.</value>
        public static string GoalAmountText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalAmountText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal amount zero erro placeholder.
        /// </summary>
        /// <value>The goal amount zero erro placeholder.</value>
        public static string GoalAmountZeroErroPlaceholder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalAmountZeroErroPlaceholder), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal build wealth title.
        /// </summary>
        /// <value>The goal build wealth title.</value>
        public static string GoalBuildWealthTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalBuildWealthTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal date text.
        /// </summary>
        /// <value>The goal date text.</value>
        public static string GoalDateText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalDateText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal emergency fund next button label.
        /// </summary>
        /// <value>The goal emergency fund next button label.</value>
        public static string GoalEmergencyFundNextButtonLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalEmergencyFundNextButtonLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal large purchase information taxable account label.
        /// </summary>
        /// <value>The goal large purchase information taxable account label.</value>
        public static string GoalLargePurchaseInfoTaxableAccountLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalLargePurchaseInfoTaxableAccountLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal large purchase more information label.
        /// </summary>
        /// <value>The goal large purchase more information label.</value>
        public static string GoalLargePurchaseMoreInformationLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalLargePurchaseMoreInformationLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal large purchase next button label.
        /// </summary>
        /// <value>The goal large purchase next button label.</value>
        public static string GoalLargePurchaseNextButtonLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalLargePurchaseNextButtonLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal large purchase question label.
        /// </summary>
        /// <value>The goal large purchase question label.</value>
        public static string GoalLargePurchaseQuestionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalLargePurchaseQuestionLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal large purchase taxable account description label.
        /// </summary>
        /// <value>The goal large purchase taxable account description label.</value>
        public static string GoalLargePurchaseTaxableAccountDescriptionLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalLargePurchaseTaxableAccountDescriptionLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal large purchase time horizon label.
        /// </summary>
        /// <value>The goal large purchase time horizon label.</value>
        public static string GoalLargePurchaseTimeHorizonLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalLargePurchaseTimeHorizonLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal large purchase title.
        /// </summary>
        /// <value>The goal large purchase title.</value>
        public static string GoalLargePurchaseTitleLabel
        {
            // The key is "GoalLargePurchaseTitleLabel".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalLargePurchaseTitleLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal large purchase.
        /// </summary>
        /// <value>The goal large purchase.</value>
        public static string GoalLargrPurchaseTitle
        {
            // The key is "GoalLargrPurchaseTitle", spelled exactly as the identifier. It is
            // separate from "GoalLargePurchaseTitleLabel".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalLargrPurchaseTitle), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal portfolio text.
        /// </summary>
        /// <value>The goal portfolio text.</value>
        public static string GoalPortfolioText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalPortfolioText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal projection text.
        /// </summary>
        /// <value>The goal projection text.</value>
        public static string GoalProjectionText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalProjectionText), AppResources.Culture);
        }

        /// <summary>
        /// Gets the goal retirement label.
        /// </summary>
        public static string GoalRetirementLabel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalRetirementLabel), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal string.
        /// </summary>
        /// <value>The goal string.</value>
        public static string GoalString
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalString), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal successfully added.
        /// </summary>
        /// <value>The goal successfully added.</value>
        public static string GoalSuccessfullyAdded
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalSuccessfullyAdded), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal summary text.
        /// </summary>
        /// <value>The goal summary text.</value>
        public static string GoalSummaryText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalSummaryText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal text.
        /// </summary>
        /// <value>The goal text.</value>
        public static string GoalText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal two points text.
        /// </summary>
        /// <value>The goal two points text.</value>
        public static string GoalTwoPointsText
        {
            // The key is "GoalTwoPointsText".
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalTwoPointsText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the goal type.
        /// </summary>
        /// <value>The goal type.</value>
        public static string GoalType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoalType), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the go further with text.
        /// </summary>
        /// <value>The go further with text.</value>
        public static string GoFurtherWithText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoFurtherWithText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the golden checking code.
        /// </summary>
        /// <value>The golden checking code.</value>
        public static string GoldenCheckingCode
        {
            // The key is "GoldenCheckingCode". The value is read from resources like any other
            // text.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoldenCheckingCode), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the good text.
        /// </summary>
        /// <value>The good text.</value>
        public static string Good
        {
            // The key is "Good", which is the property name, not the "GoodText" named in the
            // summary.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(Good), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the good afternoon text.
        /// </summary>
        /// <value>The good afternoon text.</value>
        public static string GoodAfternoonText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoodAfternoonText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the good evening text.
        /// </summary>
        /// <value>The good evening text.</value>
        public static string GoodEveningText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoodEveningText), AppResources.Culture);
        }

        /// <summary>
        ///     Gets the good morning text.
        /// </summary>
        /// <value>The good morning text.</value>
        public static string GoodMorningText
        {
            // The greeting keys are separate. Choosing among morning, afternoon and evening is not
            // done in this class.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => AppResources.ResourceManager.GetString(nameof(GoodMorningText), AppResources.Culture);
        }
    }
}
