namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Result of saving a beneficiary, with its status as returned text.
    /// </summary>
    public sealed class SaveBeneficiaryResponse
    {
        public string BeneficiaryName { get; set; }
        public string ProcessingStatus { get; set; }
    }
}
