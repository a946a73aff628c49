/*
 * Carries the details for adding a payee who is paid by check: the customer's account, the payee's
 * name, mailing address, phone, brand and memo. The write-only Address property copies an Address
 * object into the flat address fields.
 */
namespace Jalvitor.Udb.Models.Payees
{
    public sealed class PayeeCheckInfo
    {
        public string UserCode { get; set; }
        public string PaymentAccount { get; set; }
        public string PayeeName { get; set; }
        public string AddressLine { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string StateCode { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string NickName { get; set; }
        public string Email { get; set; }
        public string AreaCode { get; set; }
        public string Number { get; set; }
        public string Prefix { get; set; }
        public int BrandId { get; set; }
        public string Memo { get; set; }

        /// <summary>
        /// The payee's mailing address, sent as the address fields above.
        /// </summary>
        public Address Address
        {
            // Setting null clears all six address fields. Country takes CountryCode and falls back
            // to Country only when CountryCode is null, so an address with CountryCode "US" and
            // Country "United States" yields "US".
            set
            {
                AddressLine = value?.AddressLine1;
                AddressLine2 = value?.AddressLine2;
                City = value?.City;
                StateCode = value?.StateCode;
                ZipCode = value?.ZipCode;
                Country = value?.CountryCode ?? value?.Country;
            }
        }
    }
}
