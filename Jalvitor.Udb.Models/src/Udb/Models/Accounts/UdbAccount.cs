/*
 * Holds account data as plain settable properties with no logic of its own. UdbAccountVm describes
 * one account in a single flat shape: its identity, what it may be used for, its balances, loan
 * and maturity details, signature-card status and which screen sections to show.
 * UdbPortfolioPosition describes one holding in a portfolio with its price, value and returns.
 * Callers fill and read every value; nothing here derives one property from another.
 */
using Jalvitor.BankingCore.Models.Payveris.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Services;
using Jalvitor.Udb.Models.Enums;
using Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Accounts;

/// <summary>
/// Every property is an auto-property left at its type's default until set, so a false, 0 or null
/// cannot be told apart from a value that was really sent.
/// </summary>
public sealed class UdbAccountVm : BcsData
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

    public AdminSection Category { get; set; }

    public PayverisExternalAccountCategory PayverisCategory { get; set; }

    /// <summary>
    /// Unlike the other capability properties this is an int, not a bool, so treating it as a flag
    /// means comparing it with zero.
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
    /// Nullable, so null means no plan code was given; nothing here ties it to IsIra, and the two
    /// can disagree.
    /// </summary>
    public IraPlanCode? TaxPlanType { get; set; }

    public bool IsTrading { get; set; }

    public bool IsDeposit { get; set; }

    public bool IsFunded { get; set; }

    public decimal AvailableBalance { get; set; }

    public decimal AvailableAssociatedAccountsBalance { get; set; }
    
    public decimal Amount { get; set; }
    
    public decimal Escrow { get; set; }
    
    public string RelationshipType { get; set; }
    
    /// <summary>
    /// CollectedBalance and CurrentBalance are nullable, so null marks a balance that was not
    /// supplied, while AvailableBalance reads 0 in that case.
    /// </summary>
    public decimal? CollectedBalance { get; set; }
    
    public decimal? CurrentBalance { get; set; }

    public bool WithoutFunds { get; set; }

    public int RemainingDaysForFund { get; set; }

    public bool HasEscrow { get; set; }

    public decimal RequiredMinimumDistributionAmount { get; set; }

    public bool NeedFundsValidation { get; set; }

    public bool IsOpen { get; set; }

    public bool IsClosed { get; set; }

    public decimal StopPayFee { get; set; }
    
    public decimal? TotalAmountDue { get; set; }
    
    /// <summary>
    /// Not nullable, so when unset it reads DateTime.MinValue rather than null, unlike LoanDueDate
    /// and MaturityDate.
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
    
    public DocumentStatus  SignatureCardStatus { get; set; }
    
    public string SignatureCardStatusDescription { get; set; }
    
    public bool PreAuthorized { get; set; }

    public bool DisplayBeneficiariesSection { get; set; }

    public bool DisplayAddBeneficiaries { get; set; }
    
    public bool DisplayMinorsSection { get; set; }

    public bool DisplayAddMinor { get; set; }

    public bool DisplayNonActiveMessage { get; set; }
    
    public bool HasMinor { get; set; }
    
    public long AggregatedAccountId { get; set; }
    
    public decimal? AvailableCredit { get; set; }
}

/// <summary>
/// Each value is stored separately: TotalValue is not worked out from Shares times Price, and no
/// percentage is computed from the other values. Whoever fills the object must keep them
/// consistent, for example 10 shares at 25.00 giving a TotalValue of 250.00.
/// </summary>
public sealed class UdbPortfolioPosition
{
    public string Symbol { get; set; }
    public string AssetName { get; set; }
    public decimal MarketValue { get; set; }
    public decimal DayChange { get; set; }
    public decimal DayChangePercentage { get; set; }
    public decimal TodaysReturn { get; set; }
    public decimal TodaysReturnPercent { get; set; }
    public decimal TotalReturn { get; set; }
    public decimal TotalReturnPercent { get; set; }
    /// <summary>
    /// An int, so only whole shares fit; a fractional holding cannot be stored as it is.
    /// </summary>
    public int Shares { get; set; }
    public decimal TotalValue { get; set; }
    public decimal Price { get; set; }
    public decimal TotalCost { get; set; }
    public decimal PercentageOfPortfolio { get; set; }
}
