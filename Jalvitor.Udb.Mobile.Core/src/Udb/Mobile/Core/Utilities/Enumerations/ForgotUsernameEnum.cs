namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// What the username lookup of the forgot-credentials screens answered.
    /// </summary>
    public enum ForgotUsernameEnum
    {
        Success,
        Unsuccessful,
        FailureOops,
        FailureVerifyPage
    }
}
