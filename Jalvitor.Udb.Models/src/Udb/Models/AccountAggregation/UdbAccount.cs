using UdbBcsData = Jalvitor.Udb.Models.Accounts.BcsData;
using Jalvitor.BankingCore.Models.Payveris.Enums;
using Jalvitor.Udb.Models.Enums;
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Udb.Models.AccountAggregation.Enums;

namespace Jalvitor.Udb.Models.AccountAggregation
{
	public class UdbAccount : UdbBcsData
	{
        /// <summary>
        /// Represents the account internal Unique ID from database
        /// </summary>
		public int Id { get; set; }

        /// <summary>
        /// Masked account number for web
        /// </summary>
		public string AccountNumber { get; set; }

        /// <summary>
        /// Account Name
        /// </summary>
		public string Name { get; set; }

        /// <summary>
        /// Represents a nickname for this account (if any) otherwise is equals to name
        /// </summary>
		public string Nickname { get; set; }

        /// <summary>
        /// This account type description i.e: Savings, Basic Plus, Checking
        /// </summary>
		public string AccountType { get; set; }

		public string ProductType { get; set; }

		public int ProductTypeValue { get; set; }

		public string AccountTypeCode { get; set; }

		public string ProductCode { get; set; }

		public string BankName { get; set; }

        /// <summary>
        /// Account status description
        /// </summary>
		public string Status { get; set; }

        /// <summary>
        /// Account Status code
        /// </summary>
		public string StatusCode { get; set; }

        /// <summary>
        /// CIF number based on the tax id and the tax id type currently being used
        /// </summary>
		public string CIF { get; set; }

        /// <summary>
        /// Current customer selection
        /// </summary>
		public string CustomerName { get; set; }

        /// <summary>
        /// Display only active accounts
        /// </summary>
		public bool IsActive { get; set; }

        /// <summary>
        /// Determines the external routing number used throughout the system
        /// </summary>
		public string RoutingNumber { get; set; }

        /// <summary>
        /// Represents the order value for multi account dashboard
        /// </summary>
        /// <value>One index value for each grid row</value>
		public int DisplayOrder { get; set; }

        /// <summary>
        /// Represents the account product code at the core
        /// </summary>
		public string JackHenryProduct { get; set; }

        /// <summary>
        /// Masked the account number, last four digits only
        /// </summary>
		public string AccountMask { get; set; }

        /// <summary>
        /// Account Category type
        /// </summary>
		public AdminSection Category { get; set; }

        /// <summary>
        /// External Account Category type
        /// </summary>
		public PayverisExternalAccountCategory PayverisCategory { get; set; }

        /// <summary>
        /// Cans the place stops.
        /// 0 means stops not available
        /// 1 means stop available but attached to consumer limits
        /// 2 means stop available
        /// </summary>
        /// <value>
        /// The can place stops only consumer.
        /// </value>
        public int CanPlaceStops { get; set; }

        #region following indicator does'nt depend of web channel booleans

        /// <summary>
        /// Can pay from the bill pay
        /// </summary>
		public bool CanPayFromBillPay { get; set; }

        #endregion

        /// <summary>
        /// Non Active message
        /// </summary>
		public string NonActiveMessage { get; set; }

        /// <summary>
        /// Display as Closed Account
        /// </summary>
		public bool DisplayAsClosedAccount { get; set; }

        /// <summary>
        /// Can be to account (deposit)
        /// </summary>
		public bool CanBeToAccount { get; set; }

        /// <summary>
        /// Can be from account (withdrawal)
        /// </summary>
		public bool CanBeFromAccount { get; set; }

        /// <summary>
        /// If the account can be used to funding with Wires, then this variable will be true
        /// </summary>
		public bool CanBeWireAccount { get; set; }

        /// <summary>
        /// Can pay a loan from
        /// </summary>
		public bool CanPayLoanFrom { get; set; }

        /// <summary>
        /// Can pay a loan using this account
        /// </summary>
		public bool CanPayoffLoan { get; set; }

        /// <summary>
        /// Can make a transfer from P2P
        /// </summary>
		public bool CanTransferFromP2P { get; set; }

        /// <summary>
        /// Can order checks
        /// </summary>
		public bool CanOrderChecks { get; set; }

        /// <summary>
        /// Can make deposit switch
        /// </summary>
        public bool CanMakeDepositSwitch { get; set; }

        /// <summary>
        /// Given account is a loan type
        /// </summary>
		public bool IsLoan { get; set; }

        /// <summary>
        /// Given account is a DDA (ANC)
        /// </summary>
		public bool IsAch { get; set; }

        /// <summary>
        /// Indicates if account is dormant
        /// </summary>
		public bool IsDormant { get; set; }

        /// <summary>
        /// Indicates if account is IRA
        /// </summary>
		public bool IsIra { get; set; }

        /// <summary>
        /// Contains the IRA Plan Code
        /// 11 -> SEP IRA
        /// 4 -> Traditional IRA
        /// </summary>
        public Models.Enums.IraPlanCode? TaxPlanType { get; set; }

        /// <summary>
        /// Determines if this account is trading
        /// </summary>
		public bool IsTrading { get; set; }

        /// <summary>
        /// Determines if the given account is a DPC
        /// </summary>
		public bool IsDeposit { get; set; }

        /// <summary>
        /// Identify if an account is scheduled to be fund
        /// </summary>
		public bool IsFunded { get; set; }

        /// <summary>
        /// Usable financial data
        /// </summary>
		public decimal AvailableBalance { get; set; }

        /// <summary>
        /// Amount that an associated account has available
        /// </summary>
		public decimal AvailableAssociatedAccountsBalance { get; set; }

        /// <summary>
        /// Total amount of money on this account
        /// </summary>
		public decimal Amount { get; set; }

        /// <summary>
        /// Escrow amount
        /// </summary>
        public decimal Escrow { get; set; }

        /// <summary>
        /// Authentication account type
        /// </summary>
		public string RelationshipType { get; set; }

        /// <summary>
        /// Represents the amount that are actually deposited in the account.
        /// If an account doesn't have this information, we will return the same money amount.
        /// </summary>
		public decimal? CollectedBalance { get; set; }

        /// <summary>
        /// Represents the current balance amount
        /// </summary>
		public decimal? CurrentBalance { get; set; }

        /// <summary>
        /// This account is in a transition process and the money in some way will be available in a couple of days
        /// </summary>
		public bool WithoutFunds { get; set; }

        /// <summary>
        /// This account is in a transition process and the money in some way will be available in a couple of days,
        /// when exists a transition process then shows here the number of days, default value is 0
        /// </summary>
		public int RemainingDaysForFund { get; set; }

        /// <summary>
        /// Account has escrow funds on it
        /// </summary>
		public bool HasEscrow { get; set; }

        /// <summary>
        /// Represents the amount of money that you need to distribute within a minimum date, otherwise the agencies will have penalties
        /// </summary>
		public decimal RequiredMinimumDistributionAmount { get; set; }

        /// <summary>
        /// Determines the need of validation for the usable balance information
        /// </summary>
		public bool NeedFundsValidation { get; set; }

        /// <summary>
        /// Determines if this is an open account
        /// </summary>
		public bool IsOpen { get; set; }

        /// <summary>
        /// Determines if this is a closed account
        /// </summary>
		public bool IsClosed { get; set; }

        /// <summary>
        /// Fee amount already setup in the core system for Stop Payment feature
        /// </summary>
		public decimal StopPayFee { get; set; }

        /// <summary>
        /// Loan information
        /// this fields will be available when an account is classified as true for IsLoan field otherwise they will be null
        /// </summary>
        #region Loan Information

		public System.Nullable<decimal> TotalAmountDue { get; set; }

		public DateTime MaxGraceDate { get; set; }

		public DateTime? LoanDueDate { get; set; }

		public DateTime? MaturityDate { get; set; }

		public System.Nullable<decimal> PaymentAmount { get; set; }

		public decimal LoanDueAmount { get; set; }

		public decimal MinimumAmountDue { get; set; }

		public decimal OutstandingBalance { get; set; }

		public decimal PrincipalAndInterest { get; set; }

		public DateTime? LoanLastPaymentDate { get; set; }

		public decimal? LoanLastPaymentAmount { get; set; }

		public decimal? LoanPastDueAmount { get; set; }

        #endregion

        /// <summary>
        /// Opening Date
        /// </summary>
		public DateTime? OpeningDate { get; set; }

        /// <summary>
        /// Represents the current authentication method configured for each account
        /// </summary>
		public AuthenticationMethod AuthenticationMethod { get; set; }

        /// <summary>
        /// Represents the current member signature card status
        /// </summary>
		public DocumentStatus SignatureCardStatus { get; set; }

        /// <summary>
        /// Represents the current member signature card status description
        /// </summary>
		public string SignatureCardStatusDescription { get; set; }

        /// <summary>
        /// Determines if this account is a pre-authorized account for External accounts aggregation
        /// </summary>
		public bool PreAuthorized { get; set; }

        /// <summary>
        /// Determines if this account can display the beneficiaries feature or section
        /// </summary>
		public bool DisplayBeneficiariesSection { get; set; }

        /// <summary>
        /// Determines if this account can allow to add beneficiaries
        /// </summary>
		public bool DisplayAddBeneficiaries { get; set; }

        /// <summary>
        /// Determines if this account can display the minors feature or section
        /// </summary>
		public bool DisplayMinorsSection { get; set; }

        /// <summary>
        /// Determines if this account can allow to add minor
        /// </summary>
		public bool DisplayAddMinor { get; set; }

        public bool DisplayNonActiveMessage { get; set; }

        public bool HasMinor { get; set; }

        /// <summary>
        /// Primary Key from Agg_Accounts links table, In order to match the JH_ACCT_SUB.PK_ACCT_SUB
        /// There are many accounts that are not linked at this point,
        /// it means that each selected account from the NDS database is not linked to a
        /// JH_ACCT_SUB representative entity
        /// </summary>
        public long AggregatedAccountId { get; set; }

        /// <summary>
        /// Contains the credit limit or available credit if the account is credit.
        /// For a non credit account this property value will be null
        /// </summary>
        public Nullable<decimal> AvailableCredit { get; set; }
	}
}
