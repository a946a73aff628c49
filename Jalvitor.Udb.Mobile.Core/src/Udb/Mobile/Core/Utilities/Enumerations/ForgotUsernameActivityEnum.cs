namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// What the something-went-wrong popup retries: the username lookup or the verify page.
    /// </summary>
    public enum ForgotUsernameActivityEnum
    {
        SomethingWentWrongWithRetryPopup,
        SomethingWentWrongWithRetryVerifyPage
    }
}
