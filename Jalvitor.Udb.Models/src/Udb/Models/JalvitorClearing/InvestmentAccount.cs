/*
 * Holds one brokerage clearing account as a flat, mutable record: identity and display labels, a
 * suitability questionnaire, trust details, portfolio values and milestone data. It is filled only
 * through property setters after the empty constructor. Nothing in it validates a value or derives
 * one value from another. Values come back out through the getters, through AvailableBalance, and
 * through the implicit conversion to SelfDirectedTradingAccount, which reads eleven fields
 * directly. That is how set-only properties such as DayChangePercent, WithoutFunds,
 * RemainingDaysForFund and EnableMargin still reach callers. Each conversion builds a new object
 * from the field values at that moment.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	using static Jalvitor.Udb.Models.Accounts.Enums.UdbClearingAccountType;
	using Jalvitor.Udb.Models.JalvitorInvest;
	using Jalvitor.Udb.Models.JalvitorInvest.Enums;
	using Jalvitor.Udb.Models.Enums;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Every property is write-only, so the fields are set but never read by code in this class.
	/// The account types to the left of the Trust and Accounts Response markers are filled from
	/// separate calls.
	/// </summary>
	public sealed class InvestmentAccount
	{
		#region Members

		/// <summary>
		/// Declared int, while aggregatedAccountId is long. No code here links the two identifiers;
		/// each is set on its own.
		/// </summary>
		private int providerAccountId;
		/// <summary>
		/// AvailableBalance reads this field, and the conversion copies it into the trading
		/// account's BalanceToDisplay, so both report the same figure.
		/// </summary>
		private decimal balanceToDisplay;
		private string accountNumber;
		private string accountName;
		/// <summary>
		/// Free text, unlike verticalAccountType and type, which are enums. All three are set
		/// independently, and no code here checks that they agree.
		/// </summary>
		private string accountType;
		private string labelToDisplay;
		private string shortLabelToDisplay;
		private string accountTypeToDisplay;
		private string bankName;
		private long aggregatedAccountId;
		/// <summary>
		/// Copied into the converted trading account together with accountType, so any mismatch
		/// between the enum and the string carries over unchanged.
		/// </summary>
		private VerticalAccountType verticalAccountType;
		private bool credentialsHaveChanged;
		/// <summary>
		/// Nullable, so a missing time is kept apart from a real one. OpenedDate, by contrast, is
		/// non-nullable.
		/// </summary>
		private DateTime? lastUpdated;
		private string outOfSyncAccountPeriod;
		private decimal dayChange;
		/// <summary>
		/// Not computed from dayChangePercent or the reverse, so the pair can disagree. For
		/// example, setting only DayChange to 5 leaves the percent at 0, and both values pass
		/// through the conversion as they are.
		/// </summary>
		private decimal dayChangePercent;
		private bool withoutFunds;
		/// <summary>
		/// A count stored as given. Nothing here clamps negative values or ties the count to
		/// withoutFunds.
		/// </summary>
		private int remainingDaysForFund;
		/// <summary>
		/// Passed to the converted trading account as it is, so null stays null there rather than
		/// becoming false.
		/// </summary>
		private bool? enableMargin;
		private MilestoneType? milestoneType;
		private Guid milestoneId;
		private string timeHorizon;
		private string fundingSource;
		private string dividendDripOptions;
		private string moneyFundInstructions;
		private string investmentKnowledge;
		private string fundingSpecifics;
		private string dividendCashOptions;
		private string annualIncomeRange;
		private string netWorthRange;
		private string liquidNetWorthRange;
		private decimal? taxBracket;
		private string investmentValueRange;
		private string liquidityNeeds;
		private decimal? annualExpenses;
		private decimal? specialExpenses;
		private string specialExpenseTimeFrame;
		private decimal? annualIncomeOther;
		private decimal? netWorthOther;
		private decimal? liquidNetWorthOther;
		private string marginsExperience;
		private string stocksExperience;
		private string annuitiesExperience;
		private string bondsExperience;
		private string mutualFundsExperience;
		private string optionsExperience;
		private int optionsTransactionsExperience;
		private string alternativeInvestmentsExperience;
		private string riskTolerance;
		private string investmentObjective;
		/// <summary>
		/// An enum paired with typeName. Setting one never updates the other, so the two stay
		/// consistent only if both are assigned.
		/// </summary>
		private ClearingAccountType type;
		private string typeName;
		/// <summary>
		/// Like type, this enum is paired with a separate display string, statusName, that is set
		/// on its own.
		/// </summary>
		private ClearingAccountStatus status;
		private string statusName;
		private DateTime openedDate;
		private string ownerName;
		/// <summary>
		/// Each collection field holds the exact instance its setter received. Later changes to a
		/// mutable list that was passed in therefore show through here.
		/// </summary>
		private IEnumerable<string> additionalOwnerNames;
		private IEnumerable<string> accountFeatures;
		private IEnumerable<TradingBeneficiary> beneficiaries;
		private string trustName;
		private string trustFormationDate;
		private string trustTaxPayerIdNumber;
		private string trustEmail;
		/// <summary>
		/// The money fields are stored as supplied. The class does not compute gainLoss from
		/// marketValue minus costBasis, or totalValue from its parts.
		/// </summary>
		private decimal totalValue;
		private decimal cashInvest;
		private decimal marketValue;
		private decimal costBasis;
		private decimal gainLoss;
		private decimal gainLossPercent;
		private decimal amountAvailableToWithdraw;
		private decimal cashInvestPercent;
		private string nickname;
		/// <summary>
		/// Separate from enableMargin, and only enableMargin is copied by the conversion to the
		/// trading account.
		/// </summary>
		private bool extendMargin;
		private bool? isFunded;
		private bool isRetirement;
		private MilestoneAllocation allocation;
		private AutoDeposit autoDeposit;
		private decimal completion;
		private decimal currentValue;
		private MilestoneDeletable deletable;
		private decimal deposits;
		private decimal dividends;
		private decimal earnings;
		private DateTime? estimatedAchievement;
		private bool hasGlidePath;
		private MilestoneMetadata milestoneMetadata;
		private MilestoneMetrics metrics;
		private string portfolioRiskType;
		private decimal targetAmount;
		private DateTime? targetDate;
		private decimal withdrawals;
		/// <summary>
		/// The conversion copies this flag, so a closed account stays marked closed on the trading
		/// account.
		/// </summary>
		private bool isClosed;

		#endregion

		#region Properties

		/// <summary>
		/// Every property here only assigns its field, with no validation, so null strings, null
		/// lists and zero or negative amounts are stored as given.
		/// </summary>
		public int ProviderAccountId { get => providerAccountId; set => providerAccountId = value; }
		/// <summary>
		/// Setting this also changes what AvailableBalance returns, since both use the same field.
		/// </summary>
		public decimal BalanceToDisplay { get => balanceToDisplay; set => balanceToDisplay = value; }
		public string AccountNumber { get => accountNumber; set => accountNumber = value; }
		public string AccountName { get => accountName; set => accountName = value; }
		public string AccountType { get => accountType; set => accountType = value; }
		public string LabelToDisplay { set => labelToDisplay = value; }
		public string ShortLabelToDisplay { set => shortLabelToDisplay = value; }
		public string AccountTypeToDisplay { set => accountTypeToDisplay = value; }
		public string BankName { get => bankName; set => bankName = value; }
		public long AggregatedAccountId { set => aggregatedAccountId = value; }
		public VerticalAccountType VerticalAccountType { get => verticalAccountType; set => verticalAccountType = value; }
		public bool CredentialsHaveChanged { set => credentialsHaveChanged = value; }
		public DateTime? LastUpdated { set => lastUpdated = value; }
		public string OutOfSyncAccountPeriod { set => outOfSyncAccountPeriod = value; }
		public decimal DayChange { get => dayChange; set => dayChange = value; }
		/// <summary>
		/// Has no getter, but its value still leaves the object through the implicit conversion,
		/// which reads the field directly.
		/// </summary>
		public decimal DayChangePercent { set => dayChangePercent = value; }
		/// <summary>
		/// WithoutFunds and IsFunded are separate fields; setting one does not change the other.
		/// </summary>
		public bool WithoutFunds { set => withoutFunds = value; }
		public int RemainingDaysForFund { set => remainingDaysForFund = value; }
		//Edit Account Only
		public bool? EnableMargin { set => enableMargin = value; }
		/// <summary>
		/// Nullable, so an account with no milestone carries null here. MilestoneId is a
		/// non-nullable Guid and stays Guid.Empty when unset.
		/// </summary>
		public MilestoneType? MilestoneType { get => milestoneType; set => milestoneType = value; }
		public Guid MilestoneId { get => milestoneId; set => milestoneId = value; }

		/// <summary>The balance the account shows, as an external account's total sums it.</summary>
		public decimal AvailableBalance() => balanceToDisplay;

		/// <summary>
		/// The clearing account read as the trading account the invest screens show: its number,
		/// name, kind, balance, day change, state and margin.
		/// </summary>
		public static implicit operator Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount(InvestmentAccount account) => account == null ? null : new Jalvitor.Udb.Models.Accounts.SelfDirectedTradingAccount
		{
			AccountNumber = account.accountNumber,
			AccountName = account.accountName,
			AccountType = account.accountType,
			BalanceToDisplay = account.balanceToDisplay,
			VerticalAccountType = account.verticalAccountType,
			DayChange = account.dayChange,
			DayChangePercent = account.dayChangePercent,
			WithoutFunds = account.withoutFunds,
			RemainingDaysForFund = account.remainingDaysForFund,
			EnableMargin = account.enableMargin,
			IsClosed = account.isClosed,
		};
		public string TimeHorizon { get => timeHorizon; set => timeHorizon = value; }
		public string FundingSource { get => fundingSource; set => fundingSource = value; }
		public string DividendDripOptions { set => dividendDripOptions = value; }
		public string MoneyFundInstructions { set => moneyFundInstructions = value; }
		public string InvestmentKnowledge { set => investmentKnowledge = value; }
		public string FundingSpecifics { set => fundingSpecifics = value; }
		public string DividendCashOptions { set => dividendCashOptions = value; }
		public string AnnualIncomeRange { set => annualIncomeRange = value; }
		public string NetWorthRange { set => netWorthRange = value; }
		public string LiquidNetWorthRange { set => liquidNetWorthRange = value; }
		/// <summary>
		/// Nullable decimals in the suitability block keep "not answered" apart from an answer of
		/// zero.
		/// </summary>
		public decimal? TaxBracket { get => taxBracket; set => taxBracket = value; }
		public string InvestmentValueRange { set => investmentValueRange = value; }
		public string LiquidityNeeds { set => liquidityNeeds = value; }
		public decimal? AnnualExpenses { set => annualExpenses = value; }
		public decimal? SpecialExpenses { set => specialExpenses = value; }
		public string SpecialExpenseTimeFrame { set => specialExpenseTimeFrame = value; }
		public decimal? AnnualIncomeOther { set => annualIncomeOther = value; }
		public decimal? NetWorthOther { set => netWorthOther = value; }
		public decimal? LiquidNetWorthOther { set => liquidNetWorthOther = value; }
		public string MarginsExperience { set => marginsExperience = value; }
		/// <summary>
		/// The experience getters start here. MarginsExperience above and
		/// AlternativeInvestmentsExperience below have setters only.
		/// </summary>
		public string StocksExperience { get => stocksExperience; set => stocksExperience = value; }
		public string AnnuitiesExperience { get => annuitiesExperience; set => annuitiesExperience = value; }
		public string BondsExperience { get => bondsExperience; set => bondsExperience = value; }
		public string MutualFundsExperience { get => mutualFundsExperience; set => mutualFundsExperience = value; }
		public string OptionsExperience { get => optionsExperience; set => optionsExperience = value; }
		/// <summary>
		/// Unlike the other experience fields, which are strings, this is a count and defaults to 0
		/// when absent.
		/// </summary>
		public int OptionsTransactionsExperience { set => optionsTransactionsExperience = value; }
		public string AlternativeInvestmentsExperience { set => alternativeInvestmentsExperience = value; }
		public string RiskTolerance { get => riskTolerance; set => riskTolerance = value; }
		public string InvestmentObjective { get => investmentObjective; set => investmentObjective = value; }

		/// <summary>
		/// Setting Type leaves TypeName unchanged, so the two must be assigned together to stay
		/// consistent.
		/// </summary>
		public ClearingAccountType Type { get => type; set => type = value; }
		public string TypeName { get => typeName; set => typeName = value; }
		/// <summary>
		/// As with Type, this setter does not touch StatusName.
		/// </summary>
		public ClearingAccountStatus Status { get => status; set => status = value; }
		public string StatusName { set => statusName = value; }
		/// <summary>
		/// Non-nullable, so an unset opened date reads as DateTime.MinValue rather than null.
		/// </summary>
		public DateTime OpenedDate { set => openedDate = value; }

		public string OwnerName { set => ownerName = value; }
		public IEnumerable<string> AdditionalOwnerNames { set => additionalOwnerNames = value; }
		/// <summary>
		/// Returns the stored sequence itself, which is null if it was never set.
		/// </summary>
		public IEnumerable<string> AccountFeatures { get => accountFeatures; set => accountFeatures = value; }
		public IEnumerable<TradingBeneficiary> Beneficiaries { get => beneficiaries; set => beneficiaries = value; }

		// Trust
		public string TrustName { set => trustName = value; }
		/// <summary>
		/// Held as a string, not a DateTime, so any format supplied is kept unparsed.
		/// </summary>
		public string TrustFormationDate { set => trustFormationDate = value; }
		public string TrustTaxPayerIdNumber { set => trustTaxPayerIdNumber = value; }
		public string TrustEmail { set => trustEmail = value; }

		//Accounts Response
		public decimal TotalValue { get => totalValue; set => totalValue = value; }
		/// <summary>
		/// CashInvest and CashInvestPercent are independent. No percentage is derived here from
		/// cashInvest and totalValue.
		/// </summary>
		public decimal CashInvest { set => cashInvest = value; }
		public decimal MarketValue { get => marketValue; set => marketValue = value; }
		public decimal CostBasis { get => costBasis; set => costBasis = value; }
		public decimal GainLoss { get => gainLoss; set => gainLoss = value; }
		public decimal GainLossPercent { set => gainLossPercent = value; }
		public decimal AmountAvailableToWithdraw { set => amountAvailableToWithdraw = value; }
		public decimal CashInvestPercent { set => cashInvestPercent = value; }
		public string Nickname { get => nickname; set => nickname = value; }
		public bool ExtendMargin { set => extendMargin = value; }
		/// <summary>
		/// Nullable, so unknown funding state is kept apart from false. WithoutFunds is a separate
		/// plain bool.
		/// </summary>
		public bool? IsFunded { set => isFunded = value; }
		public bool IsRetirement { get => isRetirement; set => isRetirement = value; }
		public MilestoneAllocation Allocation { set => allocation = value; }
		public AutoDeposit AutoDeposit { get => autoDeposit; set => autoDeposit = value; }
		public decimal Completion { set => completion = value; }
		/// <summary>
		/// Not derived from deposits, dividends, earnings or withdrawals; each of these milestone
		/// amounts is stored as supplied.
		/// </summary>
		public decimal CurrentValue { get => currentValue; set => currentValue = value; }
		public MilestoneDeletable Deletable { set => deletable = value; }
		public decimal Deposits { get => deposits; set => deposits = value; }
		public decimal Dividends { get => dividends; set => dividends = value; }
		public decimal Earnings { set => earnings = value; }
		public DateTime? EstimatedAchievement { set => estimatedAchievement = value; }
		public bool HasGlidePath { set => hasGlidePath = value; }
		public MilestoneMetadata MilestoneMetadata { get => milestoneMetadata; set => milestoneMetadata = value; }
		public MilestoneMetrics Metrics { set => metrics = value; }
		public string PortfolioRiskType { set => portfolioRiskType = value; }
		public decimal TargetAmount { get => targetAmount; set => targetAmount = value; }
		/// <summary>
		/// Null means no target date. Because this is a DateTime?, that case is kept apart from
		/// DateTime.MinValue.
		/// </summary>
		public DateTime? TargetDate { get => targetDate; set => targetDate = value; }
		public decimal Withdrawals { get => withdrawals; set => withdrawals = value; }
		/// <summary>
		/// Reads and writes the same field the conversion copies into the trading account's
		/// IsClosed.
		/// </summary>
		public bool IsClosed { get => isClosed; set => isClosed = value; }

		#endregion

		#region Constructor

		/// <summary>
		/// Empty constructor leaves every value type at its default: 0 for amounts, false for flags
		/// and Guid.Empty for the milestone id.
		/// </summary>
		public InvestmentAccount()
		{
		}

		#endregion
	}
}
