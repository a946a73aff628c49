namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// Texts of the menu (greetings, the sign-out sheet, its errors), each valued by its name as the
    /// keys of Constant are.
    /// </summary>
    public static class StringConstants
    {
        public const string GoodMorning = nameof(GoodMorning);
        public const string GoodAfternoon = nameof(GoodAfternoon);
        public const string GoodEvening = nameof(GoodEvening);
        public const string CommonErrorMessage = nameof(CommonErrorMessage);
        public const string AreYouSureYouWantToLogout = nameof(AreYouSureYouWantToLogout);
        public const string Logout = nameof(Logout);
        public const string ErrorMessage = nameof(ErrorMessage);
        public const string Ok = nameof(Ok);
        public const string UpgradeModeHeaderText = nameof(UpgradeModeHeaderText);

        /// <summary>
        /// The products and services screen's texts: the sign-in prompt of a product's button and
        /// the leaving-the-app question.
        /// </summary>
        public const string LoginRequiredMessage = nameof(LoginRequiredMessage);
        public const string LogInMain = nameof(LogInMain);
        public const string NotNowWord = nameof(NotNowWord);
        public const string LeavingAppAlerttitle = nameof(LeavingAppAlerttitle);
        public const string YesText = nameof(YesText);
        public const string NoText = nameof(NoText);

        /// <summary>
        /// The place in a disclaimer where the fee schedule's address goes, and the bank's pages the
        /// screen links (on the back end's address, which serves each).
        /// </summary>
        public const string JalvitorFeeScheduleUrlMacro = "{" + nameof(JalvitorFeeScheduleUrl) + "}";
        public static string JalvitorFeeScheduleUrl => WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(JalvitorFeeScheduleUrl);
        public static string NMLSSiteLink => WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(NMLSSiteLink);
        public static string FinraLink => WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(FinraLink);
        public static string SecuritiesInvestorProtectionCorp => WebServices.DataAccess.APIClient.APIClient.BaseURL + nameof(SecuritiesInvestorProtectionCorp);

        /// <summary>
        /// Whether the products screen was opened from the settings tutorial, which its buttons go
        /// back to.
        /// </summary>
        public static bool IsSettingsTutorialPage { get; set; }

        /// <summary>
        /// The application details screen's texts: its sections, buttons, rows and fee notes, each
        /// valued by its name (the text store's entry).
        /// </summary>
        public const string ApplicantInformationText = nameof(ApplicantInformationText);
        public const string PersonalInformationText = nameof(PersonalInformationText);
        public const string AdditionalInformationText = nameof(AdditionalInformationText);
        public const string CombinedFinancialInformationText = nameof(CombinedFinancialInformationText);
        public const string PromoCodeText = nameof(PromoCodeText);
        public const string AccountInformationText = nameof(AccountInformationText);
        public const string AccountInformation2Text = nameof(AccountInformation2Text);
        public const string FinancialInformationText = nameof(FinancialInformationText);
        public const string InvestingProfileText = nameof(InvestingProfileText);
        public const string AddressInformationText = nameof(AddressInformationText);
        public const string PersonalAffiliationText = nameof(PersonalAffiliationText);
        public const string RecommendedPortfolioText = nameof(RecommendedPortfolioText);
        public const string CashSweepText = nameof(CashSweepText);
        public const string MoreInformationText = nameof(MoreInformationText);
        public const string PreviousViewText = nameof(PreviousViewText);
        public const string NextViewText = nameof(NextViewText);
        public const string ReviewYourApplicationText = nameof(ReviewYourApplicationText);
        public const string ReviewYourMpApplicationText = nameof(ReviewYourMpApplicationText);
        public const string ContinueInvestingButtonText = nameof(ContinueInvestingButtonText);
        public const string SaveAndContinueText = nameof(SaveAndContinueText);
        public const string CashSweep = nameof(CashSweep);
        public const string CertificateOfDeposit = nameof(CertificateOfDeposit);
        public const string OMNISDT = nameof(OMNISDT);
        public const string CardText = nameof(CardText);
        public const string MpoAnnualFeeIncrease = nameof(MpoAnnualFeeIncrease);
        public const string D4C2CMpoAnnualFeeIncrease = nameof(D4C2CMpoAnnualFeeIncrease);
        public const string MpoAdvisoryOfferingFee = nameof(MpoAdvisoryOfferingFee);

        /// <summary>
        /// An application's statuses as the back end names them.
        /// </summary>
        public const string DecisionInProcess = nameof(DecisionInProcess);
        public const string Rejected = nameof(Rejected);
        public const string Approved = nameof(Approved);
        public const string Withdraw = nameof(Withdraw);
        public const string Withdrawing = nameof(Withdrawing);
        public const string SystemFailure = nameof(SystemFailure);
        public const string BackgroundVerification = nameof(BackgroundVerification);
        public const string Canceled = nameof(Canceled);
        public const string Removed = nameof(Removed);
        public const string Applying = nameof(Applying);

        /// <summary>
        /// The codes the application's workflow holds: applicant roles, country, address kinds,
        /// answers, trading features, the portfolio part of a product code and the allocations.
        /// </summary>
        public const string Primary = nameof(Primary);
        public const string Secondary = nameof(Secondary);
        public const string US = nameof(US);
        public const string HOME = nameof(HOME);
        public const string MAIL = nameof(MAIL);
        public const string Yes = nameof(Yes);
        public const string NO = nameof(NO);
        public const string None = nameof(None);
        public const string _CDA = nameof(_CDA);
        public const string _OA = nameof(_OA);
        public const string _PORT = nameof(_PORT);
        public const string UHWP = nameof(UHWP);
        public const string CAP = nameof(CAP);
        public const string BAP = nameof(BAP);
        public const string GAP = nameof(GAP);
        public const string NYPA = nameof(NYPA);
        public const string TAP = nameof(TAP);
        public const string LPA = nameof(LPA);
        public const string LPB = nameof(LPB);
        public const string LPC = nameof(LPC);
        public const string BI = nameof(BI);
        public const string AIC = nameof(AIC);
        public const string AC = nameof(AC);
        public const string BCG = nameof(BCG);
        public const string BPO = nameof(BPO);
        public const string CLCG = nameof(CLCG);
        public const string EG = nameof(EG);
        public const string FinancialPlanningTypeCode = "FINANCIALPLANNING";
        public const string AllocationTypeCode = "ALLOCATION";
        public const string NewLine = "\n";
        public const string SingleSpace = " ";
        public const string AsteriskSign = "*";

        /// <summary>The sign-in choices' names of the device's biometrics.</summary>
        public const string FaceID = "FaceID";
        public const string Touch = "Touch";
        public const string FingerPrint = "FingerPrint";

        /// <summary>The linking failure screen's try-again button, read by entry name from the app's text store.</summary>
        public static string ADD_ACCOUNT_TRY_AGAIN_ADD_BUTTON => Resources.AppResources.ResourceManager.GetString(nameof(ADD_ACCOUNT_TRY_AGAIN_ADD_BUTTON), Resources.AppResources.Culture);
        public static string ADD_ACCOUNT_EXTERNAL_ADD_BUTTON => Resources.AppResources.ResourceManager.GetString(nameof(ADD_ACCOUNT_EXTERNAL_ADD_BUTTON), Resources.AppResources.Culture);
        public static string ADD_ACCOUNT_SUBTITLE_STATUS_ADDED => Resources.AppResources.ResourceManager.GetString(nameof(ADD_ACCOUNT_SUBTITLE_STATUS_ADDED), Resources.AppResources.Culture);
        public static string ADD_ACCOUNT_SUBTITLE_STATUS_UPDATED => Resources.AppResources.ResourceManager.GetString(nameof(ADD_ACCOUNT_SUBTITLE_STATUS_UPDATED), Resources.AppResources.Culture);
        public static string ADD_ACCOUNT_SUBTITLE_STATUS_COULDNT => Resources.AppResources.ResourceManager.GetString(nameof(ADD_ACCOUNT_SUBTITLE_STATUS_COULDNT), Resources.AppResources.Culture);

        /// <summary>
        /// The linking configuration selector's title (a format of the bank's name) and description, and its two
        /// cards' names: one account alone, or two (Selector.SINGLE_ACCOUNT, DOUBLE_ACCOUNT).
        /// </summary>
        public static string CONFIGURATION_SELECTOR_TITLE => Resources.AppResources.ResourceManager.GetString(nameof(CONFIGURATION_SELECTOR_TITLE), Resources.AppResources.Culture);
        public static string CONFIGURATION_SELECTOR_DESCRIPTION => Resources.AppResources.ResourceManager.GetString(nameof(CONFIGURATION_SELECTOR_DESCRIPTION), Resources.AppResources.Culture);
        public const string FASTLINK_SELECTOR_1_NAME = Jalvitor.Udb.Mobile.Models.FastLink.Selector.SINGLE_ACCOUNT;
        public const string FASTLINK_SELECTOR_2_NAME = Jalvitor.Udb.Mobile.Models.FastLink.Selector.DOUBLE_ACCOUNT;
    }
}
