/*
 * Maps each step of the enrollment workflow to an explicit number and, for most steps, a
 * System.ComponentModel Description string that is the step's name in camelCase. Three members
 * near the end carry no Description and reuse or follow existing values, so some numbers have more
 * than one name.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    /// <summary>
    /// Values have gaps at 13 to 15 and 42 to 46. Existing numbers must stay fixed.
    /// </summary>
    public enum WorkflowStepEnum
    {
        [Description("notStarted")]
        NotStarted = 1,
        [Description("registrationPage")]
        RegistrationPage = 2,
        /// <summary>
        /// The description writes username as one word with a lowercase n, so it is not simply the
        /// member name with its first letter lowered.
        /// </summary>
        [Description("usernamePassword")]
        UserNamePassword = 3,
        [Description("accountType")]
        AccountType = 4,
        [Description("numberOfTrustees")]
        NumberOfTrustees = 5,
        [Description("accountFeature")]
        AccountFeature = 6,

        [Description("primaryInformation")]
        PrimaryInformation = 7,
        [Description("personalInformation")]
        PersonalInformation = 8,
        [Description("addressInformation")]
        AddressInformation = 9,
        [Description("additionalOwnerInformation")]
        AdditionalOwnerInformation = 10,
        [Description("financialInformation")]
        FinancialInformation = 11,
        [Description("investmentProfile")]
        InvestmentProfile = 12,

        [Description("secondaryInformation")]
        SecondaryInformation = 16,
        [Description("editInformation")]
        EditInformation = 17,

        /// <summary>
        /// ConfirmIdentity begins an unbroken run of values from 18 up to Complete at 41.
        /// </summary>
        [Description("confirmIdentity")]
        ConfirmIdentity = 18,
        [Description("pendingDocumentReview")]
        PendingDocumentReview = 19,
        [Description("documentsRequested")]
        DocumentsRequested = 20,
        [Description("documentsReceived")]
        DocumentsReceived = 21,
        [Description("investmentExperience")]
        InvestmentExperience = 22,
        [Description("investmentObjective")]
        InvestmentObjective = 23,
        [Description("beneficiaries")]
        Beneficiaries = 24,
        [Description("contingentBeneficiary")]
        ContingentBeneficiary = 25,
        [Description("customerType")]
        CustomerType = 26,
        [Description("productSelection")]
        ProductSelection = 27,
        [Description("trustedContact")]
        TrustedContact = 28,
        [Description("trustCertificate")]
        TrustCertificate = 29,
        [Description("investmentGoal")]
        InvestmentGoal = 30,
        [Description("investingHistory")]
        InvestingHistory = 31,
        [Description("recommendedPortfolio")]
        RecommendedPortfolio = 32,
        [Description("portfolioReviewAndSubmit")]
        PortfolioReviewAndSubmit = 33,
        /// <summary>
        /// These two descriptions contain spaces and capitals, unlike the camelCase strings around
        /// them. Any code that matches on the text must use these exact forms.
        /// </summary>
        [Description("Emergency Goal")]
        EmergencyGoal = 34,
        [Description("Risk Questions")]
        RiskQuestions = 35,
        [Description("accountServices")]
        AccountServices = 36,
        [Description("mitek")]
        Mitek = 37,
        [Description("verifyIdentity")]
        VerifyIdentity = 38,
        [Description("reviewAndSubmit")]
        ReviewAndSubmit = 39,
        [Description("waitingForSecondary")]
        WaitingForSecondary = 40,
        [Description("complete")]
        Complete = 41,

        /// <summary>
        /// This is pinned to 47, past the 42 to 46 gap.
        /// </summary>
        [Description("welcomeSecondary")]
        WelcomeSecondary = 47,

        /// <summary>
        /// SelectYourProduct is 27 and UploadIdentiyreview is 37, the same values as
        /// ProductSelection and Mitek, and neither alias has its own Description.
        /// </summary>
        SelectYourProduct = ProductSelection,
        UploadIdentiyreview = Mitek,
        /// <summary>
        /// Deposit takes the value after UploadIdentiyreview, so 37 plus one gives 38, which is
        /// also VerifyIdentity's value; Enum.ToString on 38 may return either name.
        /// </summary>
        Deposit,

        /// <summary>The account opening steps after the electronic consent.</summary>
        [Description("openCheckingAccount")]
        OpenCheckingAccount = 48,
        /// <summary>
        /// These four account opening steps run from 48 to 51, directly after WelcomeSecondary at
        /// 47, so the 42 to 46 gap stays unused.
        /// </summary>
        [Description("openAllAccountsWithPromo")]
        OpenAllAccountsWithPromo = 49,
        [Description("fundingCheckingLoanPaymentForSecondaryApplicant")]
        FundingCheckingLoanPaymentForSecondaryApplicant = 50,
        [Description("openCheckingSecondaryAccount")]
        OpenCheckingSecondaryAccount = 51
    }
}
