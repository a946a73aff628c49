using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Models.Enrollment.Applicant
{
    public sealed class ApplicantTypeOrder
    {
        public string ApplicantTypeName { get; set; }
        public List<OrderDetails> Orders { get; set; }
    }
}
