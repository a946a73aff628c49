using System;

namespace Jalvitor.Udb.Models.JalvitorInvest
{
    public sealed partial class PerformanceAccountRequest
    {
        public string AccountNumber { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
}
