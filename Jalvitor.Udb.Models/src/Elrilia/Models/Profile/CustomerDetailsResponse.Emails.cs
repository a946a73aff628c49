using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Models.Profile;

namespace Jalvitor.Elrilia.Models.Profile
{
    /// <summary>
    /// The customer's e-mails by type code (primary: EmailAddress1, alternate: EmailAddress2), as the
    /// alternate e-mail screen reads them; built once from the details loaded, both types always there.
    /// </summary>
    public sealed partial class CustomerDetailsResponse
    {
        private Dictionary<string, CustomerEmail> _customerActiveEmails;

        public Dictionary<string, CustomerEmail> CustomerActiveEmails => _customerActiveEmails ??= new Dictionary<string, CustomerEmail>
        {
            { AppConstants.PrimaryEmailTypeCode, new CustomerEmail { EmailAddress = EmailAddress1?.EmailAddress, EmailType = AppConstants.PrimaryEmailTypeCode, IsPrimary = true } },
            { AppConstants.AlternateEmailTypeCode, new CustomerEmail { EmailAddress = EmailAddress2?.EmailAddress, EmailType = AppConstants.AlternateEmailTypeCode } },
        };

        /// <summary>
        /// The customer a change is made for.
        /// </summary>
        public CustomerBase CustomerBase => new CustomerBase { CustomerId = CustomerId, AddressBaseId = AddressBaseId };

        /// <summary>
        /// The address change screen's names of the details: the id the customer's addresses are
        /// kept under, the branch (no print key: the ids are plain), the customer's name and the
        /// address associations (the details' addresses).
        /// </summary>
        public string AddressBaseId { get; set; }
        public BranchInformation BranchInformation { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public CustomerName Customer { get => CustomerName; set => CustomerName = value; }
        [Newtonsoft.Json.JsonIgnore]
        public List<AddressAccountAssociation> CustomerAddressAccountAssociations
        {
            get => Addresses == null ? null : (Addresses as List<AddressAccountAssociation>) ?? (List<AddressAccountAssociation>)(Addresses = new List<AddressAccountAssociation>(Addresses));
            set => Addresses = value;
        }
    }

    public sealed class BranchInformation
    {
        public byte[] BranchPrintKey { get; set; }
    }

    public sealed class CustomerBase
    {
        public string CustomerId { get; set; }
        public string AddressBaseId { get; set; }
    }
}
