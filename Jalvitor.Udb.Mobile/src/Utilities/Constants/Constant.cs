/*
 * Collects the enrollment flow's navigation parameter names, stored-value keys and route names as
 * const strings. Each is built with nameof, so its value matches its identifier character for
 * character, including case. Const values are compiled into the code that reads them, so a changed
 * value reaches other assemblies only when those assemblies are rebuilt.
 */
namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// Keys and route names of the enrollment flow (navigation parameters, stored values, routes).
    /// </summary>
    public static class Constant
    {
        public const string EnrollmentWorkflowUri = nameof(EnrollmentWorkflowUri);
        public const string DocumentRequestUri = nameof(DocumentRequestUri);
        public const string ProductCode = nameof(ProductCode);
        /// <summary>
        /// Yes and No are different from LabelYes and LabelNo further down: the values are "Yes"
        /// and "LabelYes", so the two pairs address different entries.
        /// </summary>
        public const string Yes = nameof(Yes);
        public const string No = nameof(No);
        /// <summary>
        /// The three TryAgain variants carry three distinct values: TryAgain, TryAgainAndBack and
        /// TryAgainAndBackWithOutCancel.
        /// </summary>
        public const string TryAgain = nameof(TryAgain);
        public const string TryAgainAndBack = nameof(TryAgainAndBack);
        public const string TryAgainAndBackWithOutCancel = nameof(TryAgainAndBackWithOutCancel);
        /// <summary>
        /// Its value, Cancel, is the same text as JalvitorStatic.Cancel, so both name a single
        /// entry wherever they are used as a key.
        /// </summary>
        public const string Cancel = nameof(Cancel);
        public const string IsSameAsPersonalAddress = nameof(IsSameAsPersonalAddress);
        public const string LastStepMitek = nameof(LastStepMitek);
        public const string IsExceptionDueToIWAFailure = nameof(IsExceptionDueToIWAFailure);
        public const string IsEnrollmentResumed = nameof(IsEnrollmentResumed);
        public const string Calnezo_Enterprise_Funding = nameof(Calnezo_Enterprise_Funding);
        /// <summary>
        /// These names start with a lower-case letter, and so do their values. A case-sensitive
        /// comparison matches only that exact casing.
        /// </summary>
        public const string tradingSecurities = nameof(tradingSecurities);
        public const string stockandtradexxTrading = nameof(stockandtradexxTrading);
        public const string managedPortfolio = nameof(managedPortfolio);
        public const string isYourApplication = nameof(isYourApplication);
        public const string isMyMessageApplication = nameof(isMyMessageApplication);
        public const string isMitek = nameof(isMitek);
        public const string WorkflowStep = nameof(WorkflowStep);
        public const string Stocks = nameof(Stocks);
        public const string Bonds = nameof(Bonds);
        public const string SkipBack = nameof(SkipBack);
        public const string ProductType = nameof(ProductType);
        public const string PortfolioName = nameof(PortfolioName);
        public const string PleaseWait = nameof(PleaseWait);
        public const string ORGANIC = nameof(ORGANIC);
        public const string MyBankAppsUri = nameof(MyBankAppsUri);
        public const string ModalPopupWithTwoButtonsTitle = nameof(ModalPopupWithTwoButtonsTitle);
        public const string ModalPopupWithTwoButtonsMessage = nameof(ModalPopupWithTwoButtonsMessage);
        public const string MitekFailureOption = nameof(MitekFailureOption);
        public const string LabelYes = nameof(LabelYes);
        public const string LabelNo = nameof(LabelNo);
        public const string Facebook = nameof(Facebook);
        public const string EnterpriseFunding = nameof(EnterpriseFunding);
        public const string ELITE = nameof(ELITE);
        public const string CurrentStep = nameof(CurrentStep);
        public const string CurrentPage = nameof(CurrentPage);
        public const string BackButtonStaysOnSamePage = nameof(BackButtonStaysOnSamePage);
        public const string ApplicationId = nameof(ApplicationId);
        public const string ApplicantAddressSameasPersonalAddress = nameof(ApplicantAddressSameasPersonalAddress);
        /// <summary>
        /// Ok has a lower-case k, so its value is "Ok", not "OK".
        /// </summary>
        public const string Ok = nameof(Ok);
    }
}
