using Jalvitor.Udb.Models.Enrollment.Common;

namespace Jalvitor.Udb.Models.Enrollment.Person
{
    /// <summary>
    /// The identity document an applicant gave: its kind, country, dates (ISO text) and the
    /// address it bears.
    /// </summary>
    public sealed class IdProof
    {
        public string IdProofDocument { get; set; }
        public Country Country { get; set; }
        public string IssueDate { get; set; }
        public string ExpirationDate { get; set; }
        public EnrollAddress EnrollResAddress { get; set; }
    }

    /// <summary>
    /// An address as the application's workflow holds it.
    /// </summary>
    public sealed class EnrollAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string CityName { get; set; }
        public StateProvince StateProvince { get; set; }
        public Country Country { get; set; }
    }

    /// <summary>
    /// A state: its code (Value), name (DisplayName) and description.
    /// </summary>
    public sealed class StateProvince
    {
        public string Value { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
    }
}
