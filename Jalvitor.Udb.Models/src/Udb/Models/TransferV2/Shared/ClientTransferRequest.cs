/*
 * Pairs a transfer request type with its request body, kept as untyped raw JSON.
 */
using Jalvitor.Udb.Models.Enums;
using Newtonsoft.Json.Linq;

namespace Jalvitor.Udb.Models.TransferV2.Shared
{
    public sealed class ClientTransferRequest
    {
        public TransferRequestType TransferRequestType { get; set; }
        public JObject TransferRequest { get; set; }
    }
}
