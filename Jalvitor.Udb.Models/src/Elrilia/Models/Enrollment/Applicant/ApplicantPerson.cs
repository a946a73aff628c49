using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.EnrollLead;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    /// <summary>
    /// Extends Applicant, so the name, id, type and identity id come from the base class.
    /// </summary>
    public sealed partial class ApplicantPerson:Applicant
    {
        public string TaxPayerId { get; set; }
        /// <summary>The user name of the primary applicant the secondary one is bundled with.</summary>
        public string PrimarybundledUsername { get; set; }
        /// <summary>Whether the person is the application's primary applicant (its type).</summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsPrimary => string.Equals(Type, "Primary", System.StringComparison.OrdinalIgnoreCase);
        public string TaxPayerType { get; set; }
        public List<PhonesDTO> Phones { get; set; }
        public List<Address> Addresses { get; set; }
        public List<TradingAffiliation> Affiliations { get; set; }
        public PersonBasicInformation Person { get; set; }
        /// <summary>
        /// Because this property starts with a lowercase letter, its default JSON name differs in
        /// case from its siblings.
        /// </summary>
        public ApplicantIdentification applicantIdentification { get; set; }
        /// <summary>The identification under the name the review reads.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public ApplicantIdentification ApplicantIdentification => applicantIdentification;
        /// <summary>
        /// Both identification shapes can be set on one person at once, and nothing here keeps them
        /// in agreement.
        /// </summary>
        public ApplicantIdentificationInfo IdentificationInfo { get; set; }

        /// <summary>
        /// The product applied for and the applicant's key in the identity service; the first name is
        /// the person's.
        /// </summary>
        public string ProductId { get; set; }
        public string ApplicantExternalKey { get; set; }
        public AccountApplicant AccountApplicant { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public string FirstName { get => _firstName ?? Person?.FirstName; set => _firstName = value; }
    }
}
