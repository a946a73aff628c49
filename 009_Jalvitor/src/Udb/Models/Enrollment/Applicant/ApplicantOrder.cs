using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Models.Enrollment.Applicant
{
    public sealed class ApplicantOrder
    {
        public Guid ApplicantId { get; set; }
        public List<OrderDetails> Orders { get; set; }
    }
}
