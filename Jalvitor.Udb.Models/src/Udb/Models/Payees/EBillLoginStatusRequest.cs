using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// The e-bill session's state asked again, with the answers to the biller's further questions
    /// or its one-time code (Pin).
    /// </summary>
    public sealed class EBillLoginStatusRequest
    {
        public string Id { get; set; }
        public string RelationshipId { get; set; }
        public string AccountNumber { get; set; }
        public string RelatedCustomer { get; set; }
        public string Token { get; set; }
        public List<Credential> PaymentCredentials { get; set; }
        public int Pin { get; set; }
    }

    public enum StatusResponses
    {
        Completed,
        InformationRequired
    }

    public enum LoginRequests
    {
        Security,
        Authorization
    }

    /// <summary>
    /// A way the biller sends its one-time code (a delivery method): its code and the name shown.
    /// </summary>
    public sealed class OtpMethod
    {
        public string Code { get; set; }
        public string ValueDisplayName { get; set; }

        public static OtpMethod Of(DeliveryMethod method) => new OtpMethod { Code = method?.Id.ToString(), ValueDisplayName = method?.Value };
    }
}
