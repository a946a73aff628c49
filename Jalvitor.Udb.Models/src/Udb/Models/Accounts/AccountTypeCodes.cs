namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The code an account type is sent under: its name with no spaces, upper case (a statement
    /// request's accountType).
    /// </summary>
    public static class AccountTypeCodes
    {
        public static string ToCode(string accountType) => accountType?.Replace(" ", string.Empty).ToUpperInvariant();
    }
}
