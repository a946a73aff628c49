using System;
namespace Jalvitor.Udb.Models.Payees
{
    /// <summary>
    /// Result of an e-bill login check, with the credentials and biller sites involved.
    /// </summary>
    public sealed class VerifyEBillResponse
    {
        public Credential[] Credentials { get; set; }
        public BillerSite[] Sites { get; set; }
        public DateTime Timestamp { get; set; }
        public string RequestId { get; set; }
        /// <summary>
        /// When true, the check is not complete on its own.
        /// </summary>
        public bool FurtherActionRequired { get; set; }
        /// <summary>
        /// A session id for managing e-bills, separate from the SessionId sent in the request.
        /// </summary>
        public string ManageEBillsSessionId { get; set; }

        /// <summary>
        /// The biller's accounts the login reached, and whether the login is through (no further
        /// action asked) with the back end's message when it is not.
        /// </summary>
        public EBillsAccountType[] AccountInfoList { get; set; }
        public string UserMessage { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public VerifyEBillAccount VerifyEBillAccount => new VerifyEBillAccount
        {
            IsAccountVerified = !FurtherActionRequired,
            UserMessage = UserMessage == null ? null : new EBillUserMessage { Message = UserMessage }
        };
    }

    public sealed class VerifyEBillAccount
    {
        public bool IsAccountVerified { get; set; }
        public EBillUserMessage UserMessage { get; set; }
    }

    public sealed class EBillUserMessage
    {
        public string Message { get; set; }
    }
}
