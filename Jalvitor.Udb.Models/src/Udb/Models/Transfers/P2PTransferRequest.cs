/*
 * Holds a person-to-person transfer request: amount, method, message, question and answer, the
 * recipient, the sending and receiving accounts, and an optional nested payment request.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public class P2PTransferRequest
    {
        public string AccountCode { get; set; }
        public decimal Amount { get; set; }
        public Enums.TransferMethod Method { get; set; }
        public string Message { get; set; }
        public string Question { get; set; }
        public string Answer { get; set; }
        public int AccountId { get; set; }
        public Recipient Recipient { get; set; }
        public int BrandId { get; set; }
        /// <summary>
        /// Both of these account ids are strings, while AccountId above is an int.
        /// </summary>
        public string ReceivingAccountId { get; set; }
        public string SendingAccountId { get; set; }
        public string FromName { get; set; }
        public string ReferenceNumber { get; set; }
        public NormalPaymentRequest Payment { get; set; }
    }
}
