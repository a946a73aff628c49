namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// The answer of a beneficiary check (udb/ValidateBeneficiary); no caller reads a field of it yet.
    /// </summary>
    public sealed class BeneficiaryValidationResponse
    {
    }
}
