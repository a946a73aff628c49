using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.Transfers
{
    /// <summary>
    /// Message payload for a wire request; the structured request sits in WireTransferDetails.
    /// </summary>
    public sealed class WireTransfer
    {
        public string Body { get; set; }
        public string Subject { get; set; }
        public string RecipientName { get; set; }
        public decimal Amount { get; set; }
        public string AccountFrom { get; set; }
        /// <summary>The recipient's bank as the wire's recipient bank form fills it, and an intermediary bank when one is used.</summary>
        public WireTransferBankDetails RecipientBank { get; set; }
        public WireTransferBankDetails IntermediaryBank { get; set; }
        /// <summary>The recipient as the wire's recipient form fills it.</summary>
        public WireTransferDetails Recipient { get; set; }
        public int BrandId { get; set; }
        public WireTransferDetails WireTransferDetails { get; set; }
        /// <summary>
        /// The wire as the review and confirmation screens show it: SWIFT (MT103) when SwiftMsg is
        /// set, CHIPS otherwise; the payee's and payer's account names, the beneficiary and its
        /// bank, the fee and the total, the optional instructions and the files uploaded with them.
        /// </summary>
        public bool SwiftMsg { get; set; }
        public string PayeeExternalAccountLegalName { get; set; }
        public string PayeeExternalAccountDisplayName { get; set; }
        public string PayerExternalAccountLegalName { get; set; }
        public string PayerExternalAccountDisplayName { get; set; }
        public string BeneficiaryName { get; set; }
        public string BeneficiaryAddressLine1 { get; set; }
        public string BeneficiaryAddressLine2 { get; set; }
        public string BeneficiaryAddress2 { get; set; }
        public string BeneficiaryCity { get; set; }
        public string BeneficiaryState { get; set; }
        public string BeneficiaryZipCode { get; set; }
        public string BeneficiaryCountry { get; set; }
        public string BeneficiaryBankName { get; set; }
        public string IntermediaryBankRoutingNumber { get; set; }
        public decimal TransactionFee { get; set; }
        public decimal TotalAmount { get; set; }
        public string OptionalInstructions { get; set; }
        public int WireUploadedFileCount { get; set; }
        public System.Collections.Generic.List<WireUploadedFile> WireUploadedFiles { get; set; }

        /// <summary>The form's values as the wire amount screen keeps them: the account it is sent
        /// from, the amount and fee as shown, its name and purpose, domestic or not, the amount's
        /// account number ("Balance" for the whole balance) and its kind ("O": outgoing).</summary>
        public BankAccount Source { get; set; }
        public string AmountDescription { get; set; }
        public string FeeDescription { get; set; }
        public string Nickname { get; set; }
        public string PurposeOfWireTransfer { get; set; }
        public bool IsDomestic { get; set; }
        public string AccountNumber { get; set; }
        public string TransferType { get; set; }
    }
}
