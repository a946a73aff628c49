namespace Jalvitor.Udb.Mobile
{
    /// <summary>
    /// The trailing digits an account is named by on screen ("Checking 1234").
    /// </summary>
    public static class AccountNumberExtensions
    {
        public static string GetLastNumbers(this string accountNumber)
            => accountNumber == null || accountNumber.Length <= 4 ? accountNumber : accountNumber.Substring(accountNumber.Length - 4);
    }
}
