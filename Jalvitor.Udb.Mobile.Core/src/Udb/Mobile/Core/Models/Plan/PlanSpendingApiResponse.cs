using System.Net;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// The spending tile's answer: the call's status and, when it is OK, the month's spending.
    /// </summary>
    public sealed class PlanSpendingApiResponse
    {
        public HttpStatusCode StatusCode { get; set; }
        public PlanSpendingResponse Model { get; set; }
    }
}
