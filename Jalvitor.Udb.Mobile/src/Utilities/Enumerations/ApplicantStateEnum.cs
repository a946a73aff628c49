/*
 * Application steps numbered 1 to 20, each with camelCase Description text from
 * System.ComponentModel. The steps run from not started, through the entry screens, review and
 * document handling, to Complete at 18. Two more steps were added after Complete at 19 and 20, so
 * numeric order is not the order of the flow.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum ApplicantStateEnum
    {
        /// <summary>
        /// Numbering starts at 1, so default(ApplicantStateEnum), which is 0, is not a member.
        /// </summary>
        [Description("notStarted")]
        NotStarted = 1,
        [Description("registrationPage")]
        RegistrationPage = 2,
        /// <summary>
        /// The name and the text differ in case: UserNamePassword against "usernamePassword".
        /// Matching by Description text needs the lowercase n.
        /// </summary>
        [Description("usernamePassword")]
        UserNamePassword = 3,
        [Description("accountFeature")]
        AccountFeature = 4,
        [Description("accountType")]
        AccountType = 5,
        [Description("additionalOwnerInformation")]
        AdditionalOwnerInformation = 6,
        [Description("personalInformation")]
        PersonalInformation = 7,
        [Description("addressInformation")]
        AddressInformation = 8,
        [Description("financialInformation")]
        FinancialInformation = 9,
        [Description("investmentProfile")]
        InvestmentProfile = 10,
        [Description("confirmIdentity")]
        ConfirmIdentity = 11,
        [Description("numberOfTrustees")]
        NumberOfTrustees = 12,
        [Description("reviewAndSubmit")]
        ReviewAndSubmit = 13,
        [Description("editInformation")]
        EditInformation = 14,
        [Description("pendingDocumentReview")]
        PendingDocumentReview = 15,
        [Description("documentsRequested")]
        DocumentsRequested = 16,
        [Description("documentsReceived")]
        DocumentsReceived = 17,
        [Description("complete")]
        Complete = 18,
        /// <summary>
        /// PrimaryInformation and WaitingForSecondary sit after Complete in number. A check such as
        /// "state &lt; Complete" leaves them out.
        /// </summary>
        [Description("primaryInformation")]
        PrimaryInformation = 19,
        [Description("waitingForSecondary")]
        WaitingForSecondary = 20,
    }
}
