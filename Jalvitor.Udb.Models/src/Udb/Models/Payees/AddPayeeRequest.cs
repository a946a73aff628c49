namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// The payee being added, as the add-payee steps hand it on: the biller, the customer's account
    /// with it, the billing address and how the payee is shown.
    /// </summary>
    public sealed class AddPayeeRequest
    {
        public long? BillerId { get; set; }
        public string RoutingNumber { get; set; }
        public string PaymentAccountNumber { get; set; }
        public Address BillAddress { get; set; }
        public string NickName { get; set; }
        public string AccountNumber { get; set; }
        public string Description { get; set; }
        public string QualifierCode { get; set; }
        public string QualifierValue { get; set; }
    }
}
