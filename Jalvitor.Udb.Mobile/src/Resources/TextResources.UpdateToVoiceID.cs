/*
 * Supplies the app's display strings as static, read-only properties, each of which resolves its
 * text at the moment it is read. Every getter calls the private ResourceValue helper with no
 * argument, so the compiler passes the property's own name, and that name is the key into the
 * running application's resource dictionary. If there is no application or dictionary, or the key
 * holds no non-empty string, the key itself is returned, so a caller always gets a non-null
 * string. No value is cached and no state is kept between reads, so each result reflects what the
 * dictionary holds at that call.
 */
using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// This is class takes care of all the static text content
    /// </summary>
    public sealed partial class TextResources
    {
        
        
        #region Methods
        /// <summary>
        /// Returns the string stored under memberName in Application.Current.Resources, or
        /// memberName itself when none is found. The CallerMemberName attribute makes the compiler
        /// fill memberName with the calling member's name, so a getter that writes ResourceValue()
        /// passes its own property name, and an explicit argument would replace it. Because the key
        /// comes from the identifier, renaming a property changes which resource it reads unless
        /// the dictionary key is renamed to match.
        /// </summary>
        private static string ResourceValue([System.Runtime.CompilerServices.CallerMemberName] string memberName="")
        {
            // Starts as null so that, when the lookup below is skipped, the checks that follow
            // treat the key as missing.
            object resource = null;
            // The null-conditional operators skip TryGetValue when there is no current
            // Application, for example before the app object is created, or when it has no
            // Resources. In both cases resource stays null and nothing is thrown. The boolean
            // result is not used; only the value left in resource decides the outcome below.
            Application.Current?.Resources?.TryGetValue(memberName, out resource);
            // The as cast yields null for a value of any other type, so a non-string resource
            // stored under the same key, such as a color, is treated like a missing one.
            string content = resource as string;

            // One test covers every failure case: no application or dictionary, no entry for the
            // key, and an entry that is not a string or is empty.
            if(String.IsNullOrEmpty(content))
            {
                // Falling back to the key shows the identifier instead of a blank or an exception.
                // For example, with no entry named UpdateNowText, reading UpdateNowText returns
                // "UpdateNowText".
                return memberName;
            }

            // A found, non-empty string is returned as stored. No formatting or trimming is
            // applied, so any placeholders in the text are left for the caller to fill.
            return content;
        }
        #endregion
        #region Properties
        
        /// <summary>
        /// Every getter in this region runs a fresh dictionary lookup on each read. Here the
        /// compiler passes "UpdateAlternatePhonePopupMessageText" as memberName, so the resource
        /// entry must be keyed by that exact identifier.
        /// </summary>
        public static string UpdateAlternatePhonePopupMessageText { get=> ResourceValue(); }

        public static string UpdateAlternatePhonePopupMessageYesText { get => ResourceValue(); }

        public static string UpdateCategory { get => ResourceValue(); }

        public static string UpdatedToastMessage { get => ResourceValue(); }

        public static string UpdateHomeEmailDescriptionText { get => ResourceValue(); }

        public static string UpdateHomeEmailHeaderText { get => ResourceValue(); }

        public static string UpdateHomePhoneNavigationHeaderText { get => ResourceValue(); }

        public static string UpdateHomePhonePopupMessageNoText { get => ResourceValue(); }

        public static string UpdateHomePhonePopupMessageText { get => ResourceValue(); }

        public static string UpdateHomePhonePopupMessageYesText { get => ResourceValue(); }

        public static string UpdateNowText { get => ResourceValue(); }

        public static string UpdatePayment { get => ResourceValue(); }

        public static string UpdatePaymentDescription { get => ResourceValue(); }

        public static string UpdatePaymentOccurrence { get => ResourceValue(); }

        /// <summary>
        /// The key is this identifier exactly as written, so the dictionary entry must carry the
        /// name UpdatePaymentOcurrenceDescription letter for letter for this getter to find it.
        /// </summary>
        public static string UpdatePaymentOcurrenceDescription { get => ResourceValue(); }

        public static string UpdatePaymentSeries { get => ResourceValue(); }

        public static string UpdatePaymentSeriesDescription { get => ResourceValue(); }

        public static string UpdateUpcomingOccurrenceMessage { get => ResourceValue(); }

        public static string UpdateWorkEmailDescriptionText { get => ResourceValue(); }

        public static string UpdateWorkEmailHeaderText { get => ResourceValue(); }

        public static string UpdateWorkPhoneNavigationHeaderText { get => ResourceValue(); }

        public static string UpdateWorkPhonePopupMessageNoText { get => ResourceValue(); }

        public static string UpdateWorkPhonePopupMessageText { get => ResourceValue(); }

        public static string UpdateWorkPhonePopupMessageYesText { get => ResourceValue(); }

        public static string UpdatingText { get => ResourceValue(); }

        public static string UploadedFileName { get => ResourceValue(); }

        public static string UploadingProgessLoaderTitle { get => ResourceValue(); }

        public static string UploadingProgessSubLoaderTitle { get => ResourceValue(); }

        public static string UploadLabel { get => ResourceValue(); }

        public static string UploadMostRecentStatementFromBrokerageAccountTextIV { get => ResourceValue(); }

        public static string UserActionNeededSite { get => ResourceValue(); }

        public static string UserIDAlreadyExistsText { get => ResourceValue(); }

        public static string UserIDAtleast6CharactersText { get => ResourceValue(); }

        /// <summary>
        /// Username, UserNameLabel and UsernameText are three separate properties, and each passes
        /// its own identifier. Each therefore needs its own dictionary entry, and a missing one
        /// falls back to its own name only.
        /// </summary>
        public static string Username { get => ResourceValue(); }

        public static string UserNameLabel { get => ResourceValue(); }

        public static string UsernameText { get => ResourceValue(); }

        public static string UserPreferencesText { get => ResourceValue(); }

        public static string UseThisAddressAsMyHomeAddressTitle { get => ResourceValue(); }

        public static string UseThisAddressAsMyMailingAddressTitle { get => ResourceValue(); }

        public static string UsingIntermediaryBankText { get => ResourceValue(); }

        public static string UtahText { get => ResourceValue(); }

        public static string UtilityLabelType { get => ResourceValue(); }

        public static string ValidationAmountExceedsText { get => ResourceValue(); }

        public static string ValidationAmountText { get => ResourceValue(); }

        public static string ValidationAnswerText { get => ResourceValue(); }

        public static string ValidationCodeText { get => ResourceValue(); }

        public static string ValidationEmailText { get => ResourceValue(); }

        public static string ValidationPhoneText { get => ResourceValue(); }

        public static string ValidationQuestionText { get => ResourceValue(); }

        public static string ValidationRecipienText { get => ResourceValue(); }

        /// <summary>
        /// Reading this property before the application's resources are loaded returns the literal
        /// "ValidJalvitorUserIDText". The same happens for any other property here read that early.
        /// </summary>
        public static string ValidJalvitorUserIDText { get => ResourceValue(); }

        public static string VantageExcellentScore { get => ResourceValue(); }

        public static string VantageFairScore { get => ResourceValue(); }

        public static string VantageGoodScore { get => ResourceValue(); }

        /// <summary>
        /// The five VantageInfo paragraph properties are looked up independently. If only some of
        /// their keys exist, the rest fall back to their names, so a page can show real text next
        /// to raw identifiers.
        /// </summary>
        public static string VantageInfoFifthParagraph { get => ResourceValue(); }

        public static string VantageInfoFirstParagraph { get => ResourceValue(); }

        public static string VantageInfoFourthParagraph { get => ResourceValue(); }

        public static string VantageInfoSecondParagraph { get => ResourceValue(); }

        public static string VantageInfoThirdParagraph { get => ResourceValue(); }

        public static string VantagePoorScore { get => ResourceValue(); }

        public static string VantageScoreVersionThreeTitle { get => ResourceValue(); }

        public static string Verification { get => ResourceValue(); }

        public static string VerificationCodeEmailText { get => ResourceValue(); }

        public static string VerificationCodePhoneText { get => ResourceValue(); }

        public static string VerificationCodePhoneXText { get => ResourceValue(); }

        public static string VerificationCodeText { get => ResourceValue(); }

        public static string VerificationErrorText { get => ResourceValue(); }

        public static string VerificationProcessAlmostComplete { get => ResourceValue(); }

        public static string VerificationProcessComplete { get => ResourceValue(); }

        public static string VerificationProcessCouldTakeFewMoments { get => ResourceValue(); }

        public static string VerificationQuestionTitle { get => ResourceValue(); }

        /// <summary>
        /// The VerifiIdenity-prefixed properties look up keys with that prefix as spelled. An entry
        /// stored under any other spelling is not found, and these getters then return their own
        /// names.
        /// </summary>
        public static string VerifiIdenityHeaderTitle { get => ResourceValue(); }

        public static string VerifiIdenityLegalNameDialogNameOnApplicationLabel { get => ResourceValue(); }

        public static string VerifiIdenityLegalNameDialogNameOnFileLabel { get => ResourceValue(); }

        public static string VerifiIdenityTitle { get => ResourceValue(); }

        public static string VerifyAccountText { get => ResourceValue(); }

        public static string VerifyAddAccountDescriptionText { get => ResourceValue(); }

        public static string VerifyAddressAddManuallyButton { get => ResourceValue(); }

        public static string VerifyAddressAddressNotFound { get => ResourceValue(); }

        public static string VerifyAddressDescription { get => ResourceValue(); }

        public static string VerifyAddressFirstTooltip { get => ResourceValue(); }

        public static string VerifyAddressTitle { get => ResourceValue(); }

        public static string VerifyCameraDescriptionLabel { get => ResourceValue(); }

        public static string VerifyCameraTakePhotoDescriptionLabel { get => ResourceValue(); }

        public static string VerifyCameraTakePhotoLabel { get => ResourceValue(); }

        public static string VerifyCameraTitleLabel { get => ResourceValue(); }

        public static string VerifyCDIdentityEditThisAdress { get => ResourceValue(); }

        public static string VerifyDriverIDLabel { get => ResourceValue(); }

        public static string VerifyExternalAccountDescription { get => ResourceValue(); }

        public static string VerifyExternalAccountPageTitle { get => ResourceValue(); }

        public static string VerifyExternalAccountTitle { get => ResourceValue(); }

        public static string VerifyGovernmentIDLabel { get => ResourceValue(); }

        public static string VerifyIdentityContinue { get => ResourceValue(); }

        public static string VerifyIdentityDescriptionLabel { get => ResourceValue(); }

        public static string VerifyIdentityEditThisAdress { get => ResourceValue(); }

        public static string VerifyIdentityIDLabel { get => ResourceValue(); }

        public static string VerifyIdentityIDTypeText { get => ResourceValue(); }

        public static string VerifyIdentityInfoLabel { get => ResourceValue(); }

        public static string VerifyIdentityNextButtonLabel { get => ResourceValue(); }

        public static string VerifyIdentityTitle { get => ResourceValue(); }

        public static string VerifyIdentityTitleLabel { get => ResourceValue(); }

        /// <summary>
        /// The same rule holds for the VerifyIdentiy-prefixed group that starts here. It is a
        /// different key prefix from the VerifyIdentity properties above it, so the two groups need
        /// separate dictionary entries.
        /// </summary>
        public static string VerifyIdentiyAddressApartmentOrSuiteEntryPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyAddressCityEntryPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyAddressPoBoxErrorPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyAddressRequiredErrorPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyAddressStateDropdownPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyAddressStateErrorMessage { get => ResourceValue(); }

        public static string VerifyIdentiyAddressStreetAddressEntryPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyAddressZipCodeEntryPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyAddressZipCodeErrorPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyDescriptionText { get => ResourceValue(); }

        /// <summary>
        /// The trailing digit is part of the name passed to ResourceValue. This key is therefore
        /// distinct from VerifyIdentiyDescriptionText, and the two can hold different text.
        /// </summary>
        public static string VerifyIdentiyDescriptionText1 { get => ResourceValue(); }

        public static string VerifyIdentiyExpirationDateError { get => ResourceValue(); }

        public static string VerifyIdentiyExpirationDateText { get => ResourceValue(); }

        public static string VerifyIdentiyIDAddressText { get => ResourceValue(); }

        public static string VerifyIdentiyIDNumberPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyIdNumberRequiredErrorEditPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyIdNumberRequiredErrorPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyIssuingDateText { get => ResourceValue(); }

        public static string VerifyIdentiyIssuingStateErrorMessage { get => ResourceValue(); }

        public static string VerifyIdentiyIssuingStatePlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyLegalFirstNameEntryPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyLegalInitialNameEntryPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyLegalLastNameEntryPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyLegalNameSuffixEntryPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyNextButtonLabel { get => ResourceValue(); }

        public static string VerifyIdentiyPersonalInfoDatePickerErrorLabel { get => ResourceValue(); }

        public static string VerifyIdentiyPersonalInfoDatePickerPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyPersonalInformationText { get => ResourceValue(); }

        public static string VerifyIdentiyValidIdNumberCharacterErrorPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyValidIdNumberErrorPlaceholder { get => ResourceValue(); }

        public static string VerifyIdentiyValidIdNumberPrimaryApplicantErrorText { get => ResourceValue(); }

        public static string VerifyingCreditProfileSubTitle { get => ResourceValue(); }

        public static string VerifyingCreditProfileTitle { get => ResourceValue(); }

        public static string VerifyMessageTitle { get => ResourceValue(); }

        public static string VerifyQuestionDescriptionLabel { get => ResourceValue(); }

        /// <summary>
        /// Like the pair above, this key differs from VerifyQuestionDescriptionLabel only by its
        /// trailing digit and resolves on its own.
        /// </summary>
        public static string VerifyQuestionDescriptionLabel1 { get => ResourceValue(); }

        public static string VerifyQuestionTitleLabel { get => ResourceValue(); }

        public static string VerifyStateIDLabel { get => ResourceValue(); }

        public static string VerifySubMessage { get => ResourceValue(); }

        public static string VerifyYourIdentityDetail { get => ResourceValue(); }

        public static string VerifyYourIdentityTitle { get => ResourceValue(); }

        /// <summary>
        /// The Veriy-prefixed account properties resolve to keys spelled exactly as their
        /// identifiers, independent of the VerifyAccountText key above.
        /// </summary>
        public static string VeriyAccountButtonText { get => ResourceValue(); }

        public static string VeriyAccountFirstDepositText { get => ResourceValue(); }

        public static string VeriyAccountHeadingText { get => ResourceValue(); }

        public static string VeriyAccountSecondDepositText { get => ResourceValue(); }

        public static string VeriyAccountSubHeadingText { get => ResourceValue(); }

        public static string VeriyAccountSubHeadingTextDetails { get => ResourceValue(); }

        public static string VeriyAccountTitleText { get => ResourceValue(); }

        public static string VermontText { get => ResourceValue(); }

        public static string ViewAccount { get => ResourceValue(); }

        public static string ViewAllDetailsLabel { get => ResourceValue(); }

        public static string ViewAllText { get => ResourceValue(); }

        public static string ViewAvailableBalanceLabel { get => ResourceValue(); }

        public static string ViewCreditScoreText { get => ResourceValue(); }

        public static string ViewDisputeStatusText { get => ResourceValue(); }

        public static string ViewGoalProjectionText { get => ResourceValue(); }

        public static string ViewMoreArticlesTitleText { get => ResourceValue(); }

        public static string ViewOrderDetailsText { get => ResourceValue(); }

        public static string ViewPortfolioText { get => ResourceValue(); }

        public static string VirginiaText { get => ResourceValue(); }

        /// <summary>
        /// This last property follows the same pattern; the missing space before the brace does not
        /// matter, and the getter still passes "VoiceIDAcceptButtonText" as the key. Nothing in
        /// this class raises a change notification. A binding that reads one of these static
        /// properties will not refresh when the dictionary changes later, even though a new read
        /// would return the new value.
        /// </summary>
        public static string VoiceIDAcceptButtonText{ get => ResourceValue(); }
        #endregion




    }
}
