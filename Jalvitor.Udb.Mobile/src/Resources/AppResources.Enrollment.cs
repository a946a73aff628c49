/*
 * Exposes the enrollment flow's texts as read-only static properties of the shared AppResources
 * partial class. Each getter calls ResourceManager.GetString with its own name, taken by nameof,
 * and the current Culture on every read, so a change to Culture shows at the next read and no
 * value is kept between reads. Because the key is the member's name, renaming a property makes it
 * look up the new name instead. The store's entry must match that spelling exactly, including
 * forms such as Messagee and Messsage.
 */
namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The entries the enrollment steps read, each under its own name (null while the store has none).
    /// </summary>
    internal static partial class AppResources
    {
        /// <summary>
        /// None of these getters guards against a missing entry. A caller gets whatever GetString
        /// returns and must handle a null itself, unlike the entries in other parts that add ??
        /// string.Empty.
        /// </summary>
        internal static string JointApplicationPendingLabelTextSecondsSDTsPrivateAccount => ResourceManager.GetString(nameof(JointApplicationPendingLabelTextSecondsSDTsPrivateAccount), Culture);
        internal static string JointApplicationErrorTextSDT => ResourceManager.GetString(nameof(JointApplicationErrorTextSDT), Culture);
        internal static string JointApplicationErrorTextWorkflow => ResourceManager.GetString(nameof(JointApplicationErrorTextWorkflow), Culture);
        internal static string OopsErrorText => ResourceManager.GetString(nameof(OopsErrorText), Culture);
        internal static string eConsentCheckHomeAddressMessage => ResourceManager.GetString(nameof(eConsentCheckHomeAddressMessage), Culture);
        internal static string DisclosuresErrorTextInstallment => ResourceManager.GetString(nameof(DisclosuresErrorTextInstallment), Culture);
        internal static string EnrollmentHeaderOption => ResourceManager.GetString(nameof(EnrollmentHeaderOption), Culture);
        internal static string LaunchApplicationErrorTitle => ResourceManager.GetString(nameof(LaunchApplicationErrorTitle), Culture);
        internal static string LaunchApplicationErrorBody => ResourceManager.GetString(nameof(LaunchApplicationErrorBody), Culture);
        internal static string FirstNameValidErrorMessage => ResourceManager.GetString(nameof(FirstNameValidErrorMessage), Culture);
        internal static string InitialValidErrorMessage => ResourceManager.GetString(nameof(InitialValidErrorMessage), Culture);
        internal static string LastNameValidErrorMessage => ResourceManager.GetString(nameof(LastNameValidErrorMessage), Culture);
        /// <summary>
        /// Each field and state below has its own entry. Adding a state means adding both a
        /// property here and an entry of the same name in the store.
        /// </summary>
        internal static string PhoneEmpty => ResourceManager.GetString(nameof(PhoneEmpty), Culture);
        internal static string PhoneInProgress => ResourceManager.GetString(nameof(PhoneInProgress), Culture);
        internal static string PhoneValidErrorMessage => ResourceManager.GetString(nameof(PhoneValidErrorMessage), Culture);
        internal static string PhoneOptionalMessage => ResourceManager.GetString(nameof(PhoneOptionalMessage), Culture);
        internal static string FirstNameOptionalMessage => ResourceManager.GetString(nameof(FirstNameOptionalMessage), Culture);
        internal static string LastNameRequiredErrorMessage => ResourceManager.GetString(nameof(LastNameRequiredErrorMessage), Culture);
        internal static string LastNameOptionalMessage => ResourceManager.GetString(nameof(LastNameOptionalMessage), Culture);
        internal static string EmailValidErrorMessage => ResourceManager.GetString(nameof(EmailValidErrorMessage), Culture);
        internal static string EmailRequiredErrorMessage => ResourceManager.GetString(nameof(EmailRequiredErrorMessage), Culture);
        internal static string EmailOptionalMessage => ResourceManager.GetString(nameof(EmailOptionalMessage), Culture);
        internal static string SuffixValidErrorMessage => ResourceManager.GetString(nameof(SuffixValidErrorMessage), Culture);
        /// <summary>
        /// The key keeps the doubled letters of the property name, so the store's entry must be
        /// spelled AddEditPromoCode_Enterprises_Messagee for this lookup to find it.
        /// </summary>
        internal static string AddEditPromoCode_Enterprises_Messagee => ResourceManager.GetString(nameof(AddEditPromoCode_Enterprises_Messagee), Culture);
        internal static string CommercialLoanProductsNavigation_RenderTables_Title => ResourceManager.GetString(nameof(CommercialLoanProductsNavigation_RenderTables_Title), Culture);
        internal static string CommercialLoanProducts_RenderTables_Title => ResourceManager.GetString(nameof(CommercialLoanProducts_RenderTables_Title), Culture);
        /// <summary>
        /// All parts of AppResources form one class, so a short name such as BackText, ErrorTitle
        /// or Loading can be declared only once across every part. A new text must pick a name not
        /// used anywhere in the class.
        /// </summary>
        internal static string BackText => ResourceManager.GetString(nameof(BackText), Culture);
        internal static string ToastMesssageSave => ResourceManager.GetString(nameof(ToastMesssageSave), Culture);
        internal static string ErrorTitle => ResourceManager.GetString(nameof(ErrorTitle), Culture);
        internal static string NoOptionSelected => ResourceManager.GetString(nameof(NoOptionSelected), Culture);
        internal static string Loading => ResourceManager.GetString(nameof(Loading), Culture);
        /// <summary>
        /// The five PleaseSelect prompts are independent lookups, and none falls back to another.
        /// Each must exist in the store, or its getter yields what GetString gives for a missing
        /// name.
        /// </summary>
        internal static string PleaseSelectAPrimarySourceOfFunds => ResourceManager.GetString(nameof(PleaseSelectAPrimarySourceOfFunds), Culture);
        internal static string PleaseSelectAnAnnualIncomeAmount => ResourceManager.GetString(nameof(PleaseSelectAnAnnualIncomeAmount), Culture);
        internal static string PleaseSelectATotalNetWorthAmount => ResourceManager.GetString(nameof(PleaseSelectATotalNetWorthAmount), Culture);
        internal static string PleaseSelectALiquidNetWorthAmount => ResourceManager.GetString(nameof(PleaseSelectALiquidNetWorthAmount), Culture);
        internal static string PleaseSelectATaxBracket => ResourceManager.GetString(nameof(PleaseSelectATaxBracket), Culture);
        internal static string BiometricSettingsTitle => ResourceManager.GetString(nameof(BiometricSettingsTitle), Culture);
        internal static string CreateUserIDPendoPage => ResourceManager.GetString(nameof(CreateUserIDPendoPage), Culture);
        /// <summary>
        /// The underscore is part of the key, so this entry and Loading are looked up separately.
        /// </summary>
        internal static string Loading_Authenticating => ResourceManager.GetString(nameof(Loading_Authenticating), Culture);
    }
}
