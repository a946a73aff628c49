namespace Jalvitor.Udb.Models.DebitCards
{
    /// <summary>
    /// The debit card limits of an account as udb/debitMembership/account/{id}/limits answers
    /// them; no caller reads a field of it yet.
    /// </summary>
    public sealed class DebitCardLimit
    {
    }
}
