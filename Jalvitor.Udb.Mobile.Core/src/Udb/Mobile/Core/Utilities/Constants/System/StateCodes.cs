namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants.System
{
    /// <summary>
    /// The confirmation a money state shows as it finishes.
    /// </summary>
    public static class StateCodes
    {
        public const string RIADepositConfirmationSuccess = nameof(RIADepositConfirmationSuccess);
        public const string RIAWithdrawConfirmationSuccess = nameof(RIAWithdrawConfirmationSuccess);
    }
}
