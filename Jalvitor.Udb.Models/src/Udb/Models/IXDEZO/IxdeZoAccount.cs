/*
 * A flat snapshot of one account with no logic: identity and display fields, status flags,
 * per-operation permission flags, balances, loan figures, document and beneficiary or minor
 * display flags, and a link to an aggregated account. Each flag and amount is set on its own, and
 * no code here makes related values agree.
 */
using Jalvitor.BankingCore.Models.Payveris.Enums;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Jalvitor.Udb.Models.Accounts;
using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// It derives from BcsData, so it carries BcsData's members as well as these.
    /// </summary>
    public sealed class IxdeZoAccount : BcsData
    {
        public int Id { get; set; }
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public string Nickname { get; set; }
        public string AccountType { get; set; }
        public string ProductType { get; set; }
        /// <summary>
        /// An int kept beside the ProductType string; nothing here keeps the two in step.
        /// </summary>
        public int ProductTypeValue { get; set; }
        public string AccountTypeCode { get; set; }
        public string ProductCode { get; set; }
        public string BankName { get; set; }
        public string Status { get; set; }
        public string StatusCode { get; set; }
        public string CIF { get; set; }
        public string CustomerName { get; set; }
        public bool IsActive { get; set; }
        public string RoutingNumber { get; set; }
        public int DisplayOrder { get; set; }
        public string JackHenryProduct { get; set; }
        public string AccountMask { get; set; }
        public AdminSection Category { get; set; }
        public PayverisExternalAccountCategory PayverisCategory { get; set; }
        /// <summary>
        /// This is an int, unlike the bool Can flags around it, so it can hold values other than 0
        /// and 1.
        /// </summary>
        public int CanPlaceStops { get; set; }
        public bool CanPayFromBillPay { get; set; }
        public string NonActiveMessage { get; set; }
        public bool DisplayAsClosedAccount { get; set; }
        public bool CanBeToAccount { get; set; }
        public bool CanBeFromAccount { get; set; }
        public bool CanBeWireAccount { get; set; }
        public bool CanPayLoanFrom { get; set; }
        public bool CanPayoffLoan { get; set; }
        public bool CanTransferFromP2P { get; set; }
        public bool CanOrderChecks { get; set; }
        public bool CanMakeDepositSwitch { get; set; }
        public bool IsLoan { get; set; }
        public bool IsAch { get; set; }
        public bool IsDormant { get; set; }
        public bool IsIra { get; set; }
        public bool IsRetirement { get; set; }
        /// <summary>
        /// Nullable, so an account can carry no IraPlanCode whatever IsIra or IsRetirement says.
        /// </summary>
        public IraPlanCode? TaxPlanType { get; set; }
        public bool IsTrading { get; set; }
        public bool IsDeposit { get; set; }
        public bool IsFunded { get; set; }
        /// <summary>
        /// The plain decimal amounts are 0 when unset, while the nullable ones such as
        /// CollectedBalance and CurrentBalance can be null, which keeps a zero apart from an absent
        /// value.
        /// </summary>
        public decimal AvailableBalance { get; set; }
        public decimal AvailableAssociatedAccountsBalance { get; set; }
        public decimal Amount { get; set; }
        public decimal Escrow { get; set; }
        public string RelationshipType { get; set; }
        public decimal? CollectedBalance { get; set; }
        public decimal? CurrentBalance { get; set; }
        public bool WithoutFunds { get; set; }
        /// <summary>
        /// A plain int with no range check, so it can be zero or negative.
        /// </summary>
        public int RemainingDaysForFund { get; set; }
        public bool HasEscrow { get; set; }
        public decimal RequiredMinimumDistributionAmount { get; set; }
        public bool NeedFundsValidation { get; set; }
        public bool IsOpen { get; set; }
        public bool IsClosed { get; set; }
        public decimal StopPayFee { get; set; }
        public decimal? TotalAmountDue { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so it is DateTime.MinValue if never set, whereas the nullable
        /// loan dates can be null.
        /// </summary>
        public DateTime MaxGraceDate { get; set; }
        public DateTime? LoanDueDate { get; set; }
        public DateTime? MaturityDate { get; set; }
        public decimal? PaymentAmount { get; set; }
        public decimal LoanDueAmount { get; set; }
        public decimal MinimumAmountDue { get; set; }
        public decimal OutstandingBalance { get; set; }
        public decimal PrincipalAndInterest { get; set; }
        public DateTime? LoanLastPaymentDate { get; set; }
        public decimal? LoanLastPaymentAmount { get; set; }
        public decimal? LoanPastDueAmount { get; set; }
        public DateTime? OpeningDate { get; set; }
        /// <summary>
        /// Both are enums, so each holds its type's value 0 when unset.
        /// </summary>
        public AuthenticationMethod AuthenticationMethod { get; set; }
        public DocumentStatus SignatureCardStatus { get; set; }
        public string SignatureCardStatusDescription { get; set; }
        public bool PreAuthorized { get; set; }
        /// <summary>
        /// These display flags are separate bools from HasMinor; no code derives one from another.
        /// </summary>
        public bool DisplayBeneficiariesSection { get; set; }
        public bool DisplayAddBeneficiaries { get; set; }
        public bool DisplayMinorsSection { get; set; }
        public bool DisplayAddMinor { get; set; }
        public bool DisplayNonActiveMessage { get; set; }
        public bool HasMinor { get; set; }
        /// <summary>
        /// A long, so it is 0 when no aggregated account is linked.
        /// </summary>
        public long AggregatedAccountId { get; set; }
        public decimal? AvailableCredit { get; set; }
        public DateTime? ClosingDate { get; set; }
    }
}
