using System;

namespace Jalvitor.Udb.Models.Enrollment.Applicant
{
    public class Applicant
    {
        public string Name { get; set; }
        public Guid ApplicantId { get; set; }
        public string Type { get; set; }
        public string IdentityId { get; set; }
    
        /// <summary>
        /// The applicant as the application's workflow holds it (the application's details screen reads it):
        /// the person, the phones and e-mail, the addresses, the trading answers and the role (Primary, Secondary).
        /// </summary>
        public Person.PersonBasicInformation PersonInfo { get; set; }
        public EnrollLead.PhonesDTO ContactInformation { get; set; }
        public AddressInformation AddressInformation { get; set; }
        public TradingInformation TradingInformation { get; set; }
        public string ApplicantRole { get; set; }
    }
}
