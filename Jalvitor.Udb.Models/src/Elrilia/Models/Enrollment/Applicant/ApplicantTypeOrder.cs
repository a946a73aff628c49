/*
 * Groups the order details for one applicant type, naming the type instead of using its id.
 */
using System.Collections.Generic;
using Jalvitor.Elrilia.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public sealed class ApplicantTypeOrder
    {
        public string ApplicantTypeName { get; set; }
        public List<OrderDetails> Orders { get; set; }
    }
}
