using System.Linq;
using System;
using System.Collections.Generic;
using Jalvitor.Elrilia.Models.Enrollment.Application;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Elrilia.Models.Enrollment.Applicant
{
    public sealed class ApplicantOrder
    {
        /// <summary>
        /// Links one applicant, by Guid, to the order details placed for them.
        /// </summary>
        public Guid ApplicantId { get; set; }
        public List<OrderDetails> Orders { get; set; }

        /// <summary>The orders, under the name the account services step reads.</summary>
        [Newtonsoft.Json.JsonIgnore]
        public List<OrderDetails> OrderDetails => Orders ?? new List<OrderDetails>();
        /// <summary>The product code of the applicant's first order.</summary>
        public string ProductCode => OrderDetails.Select(o => o.ProductCode).FirstOrDefault();
    }
}
