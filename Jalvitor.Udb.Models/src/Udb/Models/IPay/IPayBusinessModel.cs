/*
 * Holds a business's identity, tax id, address, one account with its type, and its email and phone
 * numbers, all as plain strings.
 */
namespace Jalvitor.Udb.Models.IPay
{
    public sealed class IPayBusinessModel
    {
        public string FIAdminApproval { get; set; }
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
        public string TaxID { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// Both account fields are free text, and nothing here checks the number's or the type's
        /// format.
        /// </summary>
        public string AccountNumber { get; set; }
        public string AccountType { get; set; }
        public string Email { get; set; }
        public string WorkPhone { get; set; }
        public string Fax { get; set; }
    }
}
