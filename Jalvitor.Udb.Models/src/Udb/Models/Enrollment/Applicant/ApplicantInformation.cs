using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.Person;
using Jalvitor.Udb.Models.Enrollment.Trading;

namespace Jalvitor.Udb.Models.Enrollment.Applicant
{
    /// <summary>
    /// An applicant's home and mailing addresses, as the application's workflow holds them.
    /// </summary>
    public sealed class AddressInformation
    {
        public List<Address> AddressList { get; set; }
    }

    /// <summary>
    /// An applicant's trading answers: the affiliations declared and the account features chosen.
    /// </summary>
    public sealed class TradingInformation
    {
        public List<TradingAffiliation> TradingAffiliation { get; set; }
        public List<string> TradingAccountFeature { get; set; }
    }
}
