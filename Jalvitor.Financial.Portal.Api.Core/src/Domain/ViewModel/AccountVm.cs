/*
 * Flat view of one account for the client, with its data source inherited from BcsData. It
 * combines identity and routing fields, capability flags for transfers, bill pay, loans, stops and
 * checks, and account-type flags. It also holds balances, loan payment details, dates and switches
 * for the beneficiary and minor sections. Every member is a settable property with no logic, so
 * keeping related fields consistent is left to the code that fills it.
 */
using System;
using Jalvitor.Financial.Portal.Api.Core.Domain.Catalog;
using Jalvitor.Financial.Portal.Api.Core.Domain.Entities;
using Jalvitor.BankingCore.Models.Payveris.Enums;
using DocumentStatus = Jalvitor.Udb.Models.DocumentStatus;
using Jalvitor.Integration.Jxchange.E.Models.Catalog;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.ViewModel;

public sealed class AccountVm : BcsData
{
    public int Id { get; set; }
    public string AccountNumber { get; set; }
    public string Name { get; set; }
    public string Nickname { get; set; }
    public string AccountType { get; set; }
    public string ProductType { get; set; }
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
    public Catalog.AdminSection Category { get; set; }
    public PayverisExternalAccountCategory PayverisCategory { get; set; }
    /// <summary>
    /// CanPlaceStops is an int, unlike the bool Can flags around it, and nothing here limits its
    /// range.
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
    /// <summary>
    /// Nullable, so it can be null whatever IsIra says; nothing here links the two.
    /// </summary>
    public IraPlanCode? TaxPlanType { get; set; }
    public bool IsTrading { get; set; }
    public bool IsDeposit { get; set; }
    public bool IsFunded { get; set; }
    public decimal AvailableBalance { get; set; }
    /// <summary>
    /// The explicit zero equals the decimal default; nothing here derives it from AvailableBalance.
    /// </summary>
    public decimal AvailableAssociatedAccountsBalance { get; set; } = 0;
    public decimal Amount { get; set; }
    public decimal Escrow { get; set; }
    public string RelationshipType { get; set; }
    /// <summary>
    /// CollectedBalance and CurrentBalance are nullable, so an absent value can be told apart from
    /// zero; AvailableBalance cannot.
    /// </summary>
    public decimal? CollectedBalance { get; set; }
    public decimal? CurrentBalance { get; set; }
    public bool WithoutFunds { get; set; }
    public int RemainingDaysForFund { get; set; }
    public bool HasEscrow { get; set; }
    public decimal RequiredMinimumDistributionAmount { get; set; }
    public bool NeedFundsValidation { get; set; }
    public bool IsOpen { get; set; }
    /// <summary>
    /// IsOpen and IsClosed are separate flags, so both or neither may be true; nothing here keeps
    /// them exclusive.
    /// </summary>
    public bool IsClosed { get; set; }
    public decimal StopPayFee { get; set; }
    public decimal? TotalAmountDue { get; set; }
    /// <summary>
    /// MaxGraceDate is not nullable and reads DateTime.MinValue when unset, while the other dates
    /// here are nullable.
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
    public AuthenticationMethod AuthenticationMethod { get; set; }
    public DocumentStatus SignatureCardStatus { get; set; }
    public string SignatureCardStatusDescription { get; set; }
    public bool PreAuthorized { get; set; }
    public bool DisplayBeneficiariesSection { get; set; }
    public bool DisplayAddBeneficiaries { get; set; }
    public bool DisplayMinorsSection { get; set; }
    public bool DisplayAddMinor { get; set; }
    public bool DisplayNonActiveMessage { get; set; }
    public bool HasMinor { get; set; }
    public long AggregatedAccountId { get; set; }
}
