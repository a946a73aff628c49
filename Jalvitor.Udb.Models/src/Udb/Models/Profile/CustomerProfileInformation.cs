/*
 * Gathers a customer's profile into one object: name, user and date fields as strings, plus nested
 * SSN, marital, account-number, civil ID and passport objects and lists of tax entries, e-mails
 * and phones. No member is initialized, so each nested object or list stays null until a
 * deserializer or caller sets it. Dates such as birth and registration stay text, so nothing here
 * parses or checks them.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Profile
{
    /// <summary>
    /// The customer's personal information as the personal information page shows it.
    /// </summary>
    public sealed class CustomerProfileInformation
    {
        public string CustomerType { get; set; }
        public string CustomerName { get; set; }
        public string CustomerFullName { get; set; }
        public string UdbUserName { get; set; }
        public string AppRegistrationDate { get; set; }
        public string DateOfBirth { get; set; }
        public string UpdateNameStatus { get; set; }
        public SsnDetails SsnDetails { get; set; }
        public MaritalInformation MaritalInformation { get; set; }
        public AccountNumbers AccountNumbers { get; set; }
        public List<TaxInformation> TaxInformation { get; set; }
        public List<CustomerEmail> CustomerEmail { get; set; }
        public List<CustomerPhone> CustomerPhone { get; set; }
        public CivilIdCardDetails CivilIdDetails { get; set; }
        public UsPassportDetails UsPassportDetails { get; set; }
    }
}
