/*
 * Models a person's employment and affiliation answers. Employer and EmployerName share one field,
 * as do Address and EmployerAddress, so either name of a pair reads and writes the same value.
 * EmploymentStatus starts as an empty EmploymentStatusValue, so it is not null until a caller
 * assigns null.
 */
namespace Jalvitor.Udb.Models.Enrollment.Person
{
    public sealed class Employment
    {
        /// <summary>
        /// The explicit null and false initializers match the defaults these fields would have
        /// anyway.
        /// </summary>
        private string employmentTypeValue = null;
        private string employerValue = null;
        private Address addressValue = null;
        /// <summary>
        /// Nullable, so that an unanswered count differs from zero years.
        /// </summary>
        private int? yearsEmployedValue = null;
        private bool affiliationIsEmployedValue = false;
        private bool affiliationIsDirectorValue = false;
        private bool affiliationIsPoliticalValue = false;
        private string entityValue = null;
        private string companySymbolValue = null;
        private string countryOfCompanyValue = null;
        /// <summary>
        /// The company's country and the member's country are separate fields, exposed as
        /// CompanyCountry and MemberCountry.
        /// </summary>
        private string countryOFMemberValue = null;

        public string EmploymentType { get { return employmentTypeValue; } set { employmentTypeValue = value; } }
        public string Employer { get { return employerValue; } set { employerValue = value; } }
        public Address Address { get { return addressValue; } set { addressValue = value; } }
        public int? YearsEmployed { get { return yearsEmployedValue; } set { yearsEmployedValue = value; } }
        public bool AffiliationIsEmployed { get { return affiliationIsEmployedValue; } set { affiliationIsEmployedValue = value; } }
        public bool AffiliationIsDirector { get { return affiliationIsDirectorValue; } set { affiliationIsDirectorValue = value; } }
        public bool AffiliationIsPoliticalFigure { get { return affiliationIsPoliticalValue; } set { affiliationIsPoliticalValue = value; } }
        public string Entity { get { return entityValue; } set { entityValue = value; } }
        public string CompanySymbol { get { return companySymbolValue; } set { companySymbolValue = value; } }
        public string CompanyCountry { get { return countryOfCompanyValue; } set { countryOfCompanyValue = value; } }
        public string MemberCountry { get { return countryOFMemberValue; } set { countryOFMemberValue = value; } }
        /// <summary>
        /// For example, setting EmployerAddress to a and then reading Address returns a, the same
        /// reference.
        /// </summary>
        public Address EmployerAddress { get { return addressValue; } set { addressValue = value; } }
        public string EmployerName { get { return employerValue; } set { employerValue = value; } }
        /// <summary>The status as picked: its code and text.</summary>
        public EmploymentStatusValue EmploymentStatus { get; set; } = new EmploymentStatusValue();
    }

    /// <summary>
    /// Pairs a status code with its display text; both strings are null until set.
    /// </summary>
    public sealed class EmploymentStatusValue
    {
        public string Value { get; set; }
        public string Description { get; set; }
    }
}
