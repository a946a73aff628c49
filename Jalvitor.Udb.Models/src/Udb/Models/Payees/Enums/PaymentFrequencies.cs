namespace Jalvitor.Udb.Models.Payees.Enums
{
    /// <summary>
    /// A frequency a payment may take, as the frequency lists show it: its id, code and description.
    /// </summary>
    public class PaymentFrequencies
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
