/*
 * Models a lending contact record as a flat set of typed properties: money amounts and ratios as
 * decimal, counts as int, yes/no options as bool, and coded or free-text values as string. A small
 * group of string properties, mostly contact and location details, write to private fields and
 * read them back unchanged. They apply no validation or trimming and have no default beyond null.
 * Four auto-implemented string properties at the end hold profile text and a picture value.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
	public sealed class SitecoreContactWcplViewModelv2
	{
		private string _accountId;
		private string _address;
		private string _amortizationTypes;
		/// <summary>
		/// Monetary values use decimal, which stores base-10 digits exactly, so an amount such as
		/// 250000.10 keeps its cents rather than picking up the binary rounding a double would add.
		/// </summary>
		private decimal _appraisedValue;
		private string _assetDocumentation;
		private string _automatedUnderwritingSystem;
		private string _jalvitorPremierBankingRelationship;
		private string _bankruptcy;
		private string _bankruptcySeasoning;
		private string _bankruptcyType;
		private decimal _baseLoanAmount;
		private string _borrowerPaidMi;
		private string _brokerCompensation;
		private string _buydown;
		private bool _calculateTotalLoanAmount;
		private decimal _cashOutAmount;
		private string _phone;
		private string _citizenship;
		private string _contactId;
		private bool _corporateRelocation;
		private string _county;
		private string _crossCollateralization;
		private string _customFields;
		private decimal _debtToIncomeRatio;
		private decimal _desiredPrice;
		private decimal _desiredRate;
		private string _email;
		private string _employmentDocumentation;
		private bool _exemptFromVaFundingFee;
		private string _expandedApprovalLevel;
		private string _firstName;
		private string _foreclosure;
		private string _guid;
		private decimal _helocDrawAmount;
		private decimal _helocLineAmount;
		private string _housingEventSeasoning;
		private string _housingEventType;
		private string _includeLoCompensation;
		private string _incomeDocumentation;
		private bool _interestOnly;
		private string _lastName;
		private string _leadSource;
		private string _leadSourceDetail;
		private string _lienType;
		private string _loanPurpose;
		private string _loanTerms;
		private string _loanType;
		private decimal _monthlyIncome;
		/// <summary>
		/// Late-payment counts are int; the 12 and 24 variants further down are strings, so those
		/// two carry text rather than a number.
		/// </summary>
		private int _monthsReserves;
		private int _mortgageLates120;
		private int _mortgageLates120In24;
		private int _mortgageLates30;
		private int _mortgageLates30In24;
		private int _mortgageLates60;
		private int _mortgageLates60In24;
		private int _mortgageLates90;
		private int _mortgageLates90In24;
		private string _nmlsId;
		private int _numberOfPropertiesFinanced;
		private int _numberOfStories;
		private string _occupance;
		private bool _pledgedAssets;
		private string _prepaymentPenalty;
		private string _productType;
		private string _propertyType;
		private int _rateLockTerm;
		private int _representativeFico;
		private decimal _secondLienAmount;
		private bool _selfEmployed;
		private string _state;
		private string _subBranch;
		private string _underwritingDocumentType;
		private string _units;
		private bool _vaFirstTimeUse;
		private bool _waiveEscrows;
		private string _wcplScorecard;
		private string _webSource;
		private string _zip;
		private string _cblInterestOnly;
		private string _mortgageLates12;
		private string _mortgageLates24;
		private string _housingEventHistory;

		/// <summary>
		/// The account identifier is a plain string, and the value assigned is returned as-is,
		/// including null or an empty string.
		/// </summary>
		public string AccountId
		{
			get => _accountId;
			set
			{
				_accountId = value;
			}
		}

		/// <summary>
		/// Address is one free-form string, not split into parts; State and Zip below are separate
		/// properties, and nothing here checks that they agree with it.
		/// </summary>
		public string Address
		{
			get => _address;
			set
			{
				_address = value;
			}
		}

		public string Amortization_Types
		{
			set
			{
			}
		}

		public decimal Appraised_Value
		{
			set
			{
			}
		}

		public string Asset_Documentation
		{
			set
			{
			}
		}

		public string Automated_Underwriting_System
		{
			set
			{
			}
		}

		public string Jalvitor_Premier_Banking_Relationship
		{
			set
			{
			}
		}

		public string Bankruptcy
		{
			set
			{
			}
		}

		public string BankruptcySeasoning
		{
			set
			{
			}
		}

		public string BankruptcyType
		{
			set
			{
			}
		}

		public decimal Base_Loan_Amount
		{
			set
			{
			}
		}

		public string Borrower_Paid_MI
		{
			set
			{
			}
		}

		public string Broker_Compensation
		{
			set
			{
			}
		}

		public string Buydown
		{
			set
			{
			}
		}

		public bool Calculate_Total_Loan_Amount
		{
			set
			{
			}
		}

		public decimal Cash_Out_Amount
		{
			set
			{
			}
		}

		/// <summary>
		/// Phone is a string, so separators, country prefixes and leading zeros survive exactly as
		/// assigned; no format is enforced.
		/// </summary>
		public string Phone
		{
			get => _phone;
			set
			{
				_phone = value;
			}
		}

		/// <summary>
		/// Citizenship is stored as free text rather than an enum, so any string, including
		/// unexpected spellings, is accepted and returned.
		/// </summary>
		public string Citizenship
		{
			get => _citizenship;
			set
			{
				_citizenship = value;
			}
		}

		public string ContactId
		{
			set
			{
			}
		}

		public bool Corporate_Relocation
		{
			set
			{
			}
		}

		public string County
		{
			set
			{
			}
		}

		public string Cross_Collateralization
		{
			set
			{
			}
		}

		public string custom_fields
		{
			set
			{
			}
		}

		public decimal Debt_To_Income_Ratio
		{
			set
			{
			}
		}

		public decimal Desired_Price
		{
			set
			{
			}
		}

		public decimal Desired_Rate
		{
			set
			{
			}
		}

		/// <summary>
		/// Email is not checked for format; a malformed or empty address is stored and read back
		/// unchanged.
		/// </summary>
		public string Email
		{
			get => _email;
			set
			{
				_email = value;
			}
		}

		public string Employment_Documentation
		{
			set
			{
			}
		}

		public bool Exempt_From_VA_Funding_Fee
		{
			set
			{
			}
		}

		public string Expanded_Approval_Level
		{
			set
			{
			}
		}

		public string First_Name
		{
			set
			{
			}
		}

		public string Foreclosure
		{
			set
			{
			}
		}

		public string guid
		{
			set
			{
			}
		}

		public decimal Heloc_Draw_Amount
		{
			set
			{
			}
		}

		public decimal Heloc_Line_Amount
		{
			set
			{
			}
		}

		public string housingEventSeasoning
		{
			set
			{
			}
		}

		public string HousingEventType
		{
			set
			{
			}
		}

		public string Include_LO_Compensation
		{
			set
			{
			}
		}

		public string Income_Documentation
		{
			set
			{
			}
		}

		public bool Interest_Only
		{
			set
			{
			}
		}

		public string Last_Name
		{
			set
			{
			}
		}

		public string LeadSource
		{
			set
			{
			}
		}

		public string Leadsourcedetail
		{
			set
			{
			}
		}

		public string Lien_Type
		{
			set
			{
			}
		}

		public string Loan_Purpose
		{
			set
			{
			}
		}

		public string Loan_Terms
		{
			set
			{
			}
		}

		public string Loan_Type
		{
			set
			{
			}
		}

		public decimal Monthly_Income
		{
			set
			{
			}
		}

		public int Months_Reserves
		{
			set
			{
			}
		}

		public int Mortgage_Lates_120
		{
			set
			{
			}
		}

		public int Mortgage_Lates_120_24
		{
			set
			{
			}
		}

		public int Mortgage_Lates_30
		{
			set
			{
			}
		}

		public int Mortgage_Lates_30_24
		{
			set
			{
			}
		}

		public int Mortgage_Lates_60
		{
			set
			{
			}
		}

		public int Mortgage_Lates_60_24
		{
			set
			{
			}
		}

		public int Mortgage_Lates_90
		{
			set
			{
			}
		}

		public int Mortgage_Lates_90_24
		{
			set
			{
			}
		}

		public string Nmls_Id
		{
			set
			{
			}
		}

		public int Number_of_Properties_Financed
		{
			set
			{
			}
		}

		public int numberOfStories
		{
			set
			{
			}
		}

		public string Occupance
		{
			set
			{
			}
		}

		public bool Pledged_Assets
		{
			set
			{
			}
		}

		public string Prepayment_Penalty
		{
			set
			{
			}
		}

		/// <summary>
		/// ProductType is a string code rather than an enum, so new codes need no change here, but
		/// a misspelled code is accepted just as readily.
		/// </summary>
		public string ProductType
		{
			get => _productType;
			set
			{
				_productType = value;
			}
		}

		public string Property_Type
		{
			set
			{
			}
		}

		public int Rate_Lock_Term
		{
			set
			{
			}
		}

		public int Representative_FICO
		{
			set
			{
			}
		}

		public decimal Second_Lien_Amount
		{
			set
			{
			}
		}

		public bool Self_Employed
		{
			set
			{
			}
		}

		/// <summary>
		/// State is free text, so both abbreviations and full names are accepted; nothing
		/// normalizes case or length.
		/// </summary>
		public string State
		{
			get => _state;
			set
			{
				_state = value;
			}
		}

		public string SubBranch
		{
			set
			{
			}
		}

		public string Underwriting_Document_Type
		{
			set
			{
			}
		}

		/// <summary>
		/// Units is a string, unlike the int counts above, so a value like "2" must be parsed by
		/// any consumer that needs a number.
		/// </summary>
		public string Units
		{
			get => _units;
			set
			{
				_units = value;
			}
		}

		public bool va_First_Time_Use
		{
			set
			{
			}
		}

		public bool Waive_Escrows
		{
			set
			{
			}
		}

		public string WCPL_Scorecard
		{
			set
			{
			}
		}

		public string WebSource
		{
			set
			{
			}
		}

		/// <summary>
		/// Zip stays a string so a postal code with a leading zero, such as 02134, keeps its zero;
		/// as an int it would become 2134.
		/// </summary>
		public string Zip
		{
			get => _zip;
			set
			{
				_zip = value;
			}
		}

		public string CblInterestOnly
		{
			set
			{
			}
		}

		public string Mortgage_Lates_12
		{
			set
			{
			}
		}

		public string Mortgage_Lates_24
		{
			set
			{
			}
		}

		public string Housing_event_history
		{
			set
			{
			}
		}
		/// <summary>
		/// Bio, Title, Experience and Picture are auto-implemented with hidden backing storage
		/// instead of a named field, and they start as null until assigned.
		/// </summary>
		public string Bio { get; set; }
		public string Title { get; set; }
		public string Experience { get; set; }
		/// <summary>
		/// Picture is an unconstrained string; nothing here tells whether it holds a path, a link
		/// or encoded image data, so consumers must agree on its form.
		/// </summary>
		public string Picture { get; set; }
	}
}
