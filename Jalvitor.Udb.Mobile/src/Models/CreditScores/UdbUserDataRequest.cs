using System;
using System.ComponentModel;
using Jalvitor.Udb.Models.CreditScores;

namespace Jalvitor.Udb.Mobile.Models.CreditScores
{
    /// <summary>
    /// The credit score enrolment request as the about-yourself screens fill it: the member's
    /// identity and address, and the enrolment session.
    /// </summary>
    public sealed class UdbUserDataRequest
    {
        public IdAndPII IdAndPII { get; set; } = new IdAndPII();
        public string UdbUserSessionId { get; set; }
    }

    public sealed class IdAndPII
    {
        public DateTime? DateOfBirth { get; set; }
        public PII PII { get; set; } = new PII();
        public AddressLines AddressLines { get; set; }
    }

    public sealed class PII
    {
        public SocialSecurityNumber SocialSecurityNumber { get; set; }
    }
}

namespace Jalvitor.Udb.Models.CreditScores
{
    public sealed class SocialSecurityNumber
    {
        public string SSN_Full { get; set; }
    }

    public sealed class AddressLines
    {
        public string Line1 { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string Zip { get; set; }
        public string StateOrProvince { get; set; }
        public string AddressType { get; set; }
    }
}

namespace Jalvitor.Udb.Models.Enrollment.Common
{
    /// <summary>
    /// The kind of an address sent on enrolment.
    /// </summary>
    public enum AddressType
    {
        [Description("Current")]
        Current
    }
}
