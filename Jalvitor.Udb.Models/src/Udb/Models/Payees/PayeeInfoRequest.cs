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

        /// <summary>
        /// The billing details screen's names for the same request: the biller chosen and its address,
        /// the customer's account with the biller, the nickname and memo, whether its bills come as e-bills.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public Biller Biller { set { BillerId = value?.BillerId; BillerName = value?.Name; RoutingNumber ??= value?.RoutingNumber; } }
        [Newtonsoft.Json.JsonIgnore] public Address Address { get => BillAddress; set => BillAddress = value; }
        [Newtonsoft.Json.JsonIgnore] public string ExternalAccountNumber { get => PaymentAccountNumber; set => PaymentAccountNumber = value; }
        [Newtonsoft.Json.JsonIgnore] public string AccountNumber { get => PaymentAccount; set => PaymentAccount = value; }
        [Newtonsoft.Json.JsonIgnore] public string Nickname { get => NickName; set => NickName = value; }
        public string Memo { get; set; }
        public bool IsEBill { get; set; }
    }
}
