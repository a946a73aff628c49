namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.DirectDeposit
{
    /// <summary>
    /// Defines the type of user action in the direct deposit process.
    /// </summary>
    /// <history>
    /// 12/05/21
    /// </history>
    public enum DirectDepositUserAction
    {
        /// <summary>
        /// ThirdPartyHR is 0 and is the action of an unset field.
        /// </summary>
        ThirdPartyHR,
        IncomeSourceSpeedbump,
        CheckRequestStatus,
        SubmittableReviewContinue,
        PrintedForm,
        PrintedReviewContinue
    }
}
