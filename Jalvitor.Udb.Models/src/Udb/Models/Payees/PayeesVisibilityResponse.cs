namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// The answer of udb/payees/visibility; no caller reads a field of it yet.
    /// </summary>
    public sealed class PayeesVisibilityResponse
    {
    }
}
