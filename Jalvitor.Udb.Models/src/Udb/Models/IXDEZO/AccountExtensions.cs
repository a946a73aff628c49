namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Checks of an account the back end answers.
    /// </summary>
    public static class AccountExtensions
    {
        /// <summary>An account was answered, with its number.</summary>
        public static bool IsModelValid(this Account account) => account != null && !string.IsNullOrEmpty(account.AccountNumber);
    }
}
