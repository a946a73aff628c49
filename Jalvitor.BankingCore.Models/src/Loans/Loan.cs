namespace Jalvitor.BankingCore.Models
{
    /// <summary>
    /// A loan that a page hands back to the borrowing page on its way back: the page then reloads the
    /// loans' transactions. No file reads its members.
    /// </summary>
    public sealed class Loan
    {
    }
}
