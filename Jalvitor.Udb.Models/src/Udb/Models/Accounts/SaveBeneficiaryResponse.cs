namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Result of saving a beneficiary, with its status as returned text.
    /// </summary>
    public sealed class SaveBeneficiaryResponse
    {
        public string BeneficiaryName { get; set; }
        public string ProcessingStatus { get; set; }

        /// <summary>
        /// The entry saved (by its GUID), its status code ("200" when saved), and for a refused one
        /// its place in the request and the messages.
        /// </summary>
        public string BeneficiaryGuidId { get; set; }
        public string StatusCode { get; set; }
        public string Field { get; set; }
        public string FieldMessage { get; set; }
        public string Message { get; set; }
    }
}
