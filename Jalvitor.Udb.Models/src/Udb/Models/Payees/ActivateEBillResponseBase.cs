/*
 * Holds an e-bill activation answer: its time, request id, whether further action is required, and
 * a session id.
 */
using System;

namespace Jalvitor.Udb.Models.Payees
{
    public class ActivateEBillResponseBase
    {
        public DateTime Timestamp { get; set; }
        public string RequestId { get; set; }
        public bool FurtherActionRequired { get; set; }
        public string ManageEBillsSessionId { get; set; }
    }
    
}
