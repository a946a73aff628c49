/*
 * Gathers an applicant's basic details on top of the inherited about-and-affiliations data: names,
 * contact details, birth date, citizenship, ids, an address, workflow identity and affirmation
 * fields, and the flat affiliation and job answers. RemoveAddress returns a shallow copy with
 * Address cleared and leaves the original untouched. Several members are aliases, such as
 * SuffixName over Suffix.
 */
using System;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    public sealed partial class PersonBasicInformation : TradingPersonAbout
    {
        private string emailValue;
        private string firstNameValue;
        private string lastNameValue;
        private string fullNameValue;
        private string middleNameValue;
        private string suffixValue;
        /// <summary>
        /// This PromoCode has its own field and hides the one inherited from PersonAbout, so code
        /// that holds the object as PersonAbout or TradingPersonAbout reads the other value.
        /// </summary>
        private string promoCodeValue;
        /// <summary>
        /// IsEmployed is likewise separate from the inherited Employed flag, so setting one leaves
        /// the other as it was.
        /// </summary>
        private bool isEmployedValue;
        /// <summary>
        /// Age is stored as given and is not computed from BirthDate.
        /// </summary>
        private int ageValue;
        private DateTime? birthDateValue;
        private string citizenshipValue;
        private Guid applicantIdValue;        
        private string phoneTypeValue;
        private string numberValue;

        public string Email { get { return emailValue; } set { emailValue = value; } }
        public string FirstName { get { return firstNameValue; } set { firstNameValue = value; } }
        public string LastName { get { return lastNameValue; } set { lastNameValue = value; } }
        public string FullName { get { return fullNameValue; } set { fullNameValue = value; } }
        public string MiddleName { get { return middleNameValue; } set { middleNameValue = value; } }
        public string Suffix { get { return suffixValue; } set { suffixValue = value; } }
        public string PromoCode { get { return promoCodeValue; } set { promoCodeValue = value; } }
        public bool IsEmployed { get { return isEmployedValue; } set { isEmployedValue = value; } }
        public int Age { get { return ageValue; } set { ageValue = value; } }
        public DateTime? BirthDate { get { return birthDateValue; } set { birthDateValue = value; } }
        public string Citizenship { get { return citizenshipValue; } set { citizenshipValue = value; } }
        public Guid ApplicantId { get { return applicantIdValue; } set { applicantIdValue = value; } }
        public string PhoneType { get { return phoneTypeValue; } set { phoneTypeValue = value; } }
        public string Number { get { return numberValue; } set { numberValue = value; } }

        /// <summary>The person's address, and a copy of the person without it (the identity-details step enters it).</summary>
        public Address Address { get; set; }
        public string SuffixName { get => Suffix; set => Suffix = value; }
        public PersonBasicInformation RemoveAddress()
        {
            // MemberwiseClone copies fields one by one, so reference members such as IdProof, the
            // EnrollAddress values and the inherited Employment stay shared with the original. The
            // cast is needed because MemberwiseClone returns object.
            var copy = (PersonBasicInformation)MemberwiseClone();
            // Only the copy loses its address: for example, p.RemoveAddress().Address is null
            // while p.Address is unchanged.
            copy.Address = null;
            return copy;
        }

        /// <summary>
        /// The person as the application's workflow holds it: title, civil status code, the
        /// identity document, the home and employer's addresses and the three affirmations.
        /// </summary>
        public string Title { get; set; }
        public int ApplicantCivilStatusCd { get; set; }
        public IdProof IdProof { get; set; }
        public EnrollAddress ResidentialAddress { get; set; }
        public EnrollAddress EmploymentAddress { get; set; }
        /// <summary>
        /// Nullable, so an affirmation not yet given stays null, distinct from an explicit false.
        /// </summary>
        public bool? AgeAndUSCitizenshipAffirmation { get; set; }
        public bool? AffirmationUnderPenaltyOfPerjury { get; set; }
        public bool? AffirmationOfEligibility { get; set; }

        /// <summary>
        /// The person's affiliation answers and job as the personal affiliations screen sends them.
        /// </summary>
        public string trustedDeviceId { get; set; }
        public bool affiliation { get; set; }
        public bool corporateOfficerShareholderTrading { get; set; }
        public bool politicallyExposed { get; set; }
        public string noJobData { get; set; }
        public string employedBy { get; set; }
        public string department { get; set; }
        public string jobTitle { get; set; }
        /// <summary>
        /// Stored as a string here, separate from the int? YearsEmployed on the inherited
        /// Employment.
        /// </summary>
        public string yearsEmployed { get; set; }
        public string isSelectedCONo { get; set; }
        public string isSelectedPONo { get; set; }
        public string jobStreetAddress { get; set; }
        public string jobStreetAddress2 { get; set; }
        public string jobCity { get; set; }
        public string jobZipCode { get; set; }
        public string jobCountry { get; set; }
        public string jobState { get; set; }
    }
}
