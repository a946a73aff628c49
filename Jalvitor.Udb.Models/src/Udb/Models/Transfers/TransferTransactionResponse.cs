using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// The answer to a posted transfer (TransferTransactionRequest): the accounts, the payment and
    /// the status of its creation (the new transfer's id, a code and the service's messages).
    /// </summary>
    public sealed class TransferTransactionResponse
    {
        public CreateNormalTransferStatus CreateNormalTransferStatus { get; set; }
        public string ReferenceNumber { get; set; }
        public NormalPaymentRequest Payment { get; set; }
        public string SendingAccountId { get; set; }
        public string SendingAccountNickName { get; set; }
        public string ReceivingAccountId { get; set; }
        public string ReceivingAccountNickName { get; set; }
        public Jalvitor.Udb.Models.Enums.TransferType TransferType { get; set; }
    }

    public sealed class CreateNormalTransferStatus
    {
        public GenericResponse GenericResponse { get; set; }
    }

    public sealed class GenericResponse
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public List<GenericResponseMessage> Messages { get; set; }
    }

    public sealed class GenericResponseMessage
    {
        public string Text { get; set; }
    }
}
