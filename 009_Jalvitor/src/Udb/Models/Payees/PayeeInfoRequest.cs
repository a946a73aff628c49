namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Request to look up or add a payee; BillerGroupId and BillerId stay null when not given.
    /// </summary>
    public sealed class PayeeInfoRequest
    {
        public string UserCode { get; set; }
        public string PaymentAccount { get; set; }
        public string BillerName { get; set; }
        public string AddressLine { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string NickName { get; set; }
        public int BrandId { get; set; }
        public long? BillerGroupId { get; set; }
        public long? BillerId { get; set; }

        /// <summary>
        /// An electronic payee's routing, the customer's account with the biller, the biller's service
        /// area and the billing address.
        /// </summary>
        public string RoutingNumber { get; set; }
        public string PaymentAccountNumber { get; set; }
        public string QualifierCode { get; set; }
        public string QualifierValue { get; set; }
        public Address BillAddress { get; set; }
    }
}
