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
        public int NumberofDependents { get; set; }
        public string Residence { get; set; }

        /// <summary>The applicant's products in the application, and the orders (cards, checks) placed for them.</summary>
        public System.Collections.Generic.List<Jalvitor.Udb.Models.Product.SimpleProductDetail> Products { get; set; } = new System.Collections.Generic.List<Jalvitor.Udb.Models.Product.SimpleProductDetail>();
        public System.Collections.Generic.List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantOrder> ApplicantOrders { get; set; } = new System.Collections.Generic.List<Jalvitor.Elrilia.Models.Enrollment.Applicant.ApplicantOrder>();
    }
}
