using static Jalvitor.Udb.Models.Accounts.Enums.UdbClearingAccountType;
using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enums;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// Vertical account for Self Directed Trading
    /// </summary>
    public sealed partial class SelfDirectedTradingAccount: VerticalAccount
    {
        /// <summary>The account's own attributes as the clearing holds them (its number), read off the account itself.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore] public SelfDirectedTradingAccount NativeAttributes => this;
        /// <summary>The trading account holding the others of its root, and whether it is a retirement (IRA) one.</summary>
        public bool Master { get; set; }
        /// <summary>The name a loan of the external borrow accounts sheet is shown by, and whether it is closed.</summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// An account held at another firm (an external invest account): the firm's name and the
        /// address of the aggregation service that links it.
        /// </summary>
        public bool IsExternalInvestAccount { get; set; }
        public string CustodialFirmName { get; set; }
        public string DirectAggregationServicesUri { get; set; }
        public bool IsClosed { get; set; }
        public bool IsIRAAccount { get; set; }
        /// <summary>
        /// The enum field starts at its zero value until assigned, and the setter stores any value
        /// without checking it, including numbers the enum doesn't define.
        /// </summary>
        private VerticalAccountType verticalAccountTypeValue;

        /// <summary>
        /// Gets the vertical account type
        /// </summary>
        public VerticalAccountType VerticalAccountType 
        { 
            get
            {
                return verticalAccountTypeValue;
            }
            
            set 
            {
                verticalAccountTypeValue = value;
            } 
        }

        private decimal dayChangeValue;
        /// <summary>
        /// This is a plain decimal, so an account whose day change was never set reads as 0. That
        /// looks the same as a day with no movement.
        /// </summary>
        public decimal DayChange 
        { 
            get
            {
                return dayChangeValue;
            }

            set
            {
                dayChangeValue = value;
            }
        }

        private decimal dayChangePercentValue;
        /// <summary>
        /// The percentage is stored as given. Nothing here ties it to DayChange or TotalValue, and
        /// nothing fixes its scale, so the producer must keep them consistent.
        /// </summary>
        public decimal DayChangePercent 
        { 
            get
            {
                return dayChangePercentValue;
            }

            set
            {
                dayChangePercentValue = value;
            }
        }

        private bool withoutFundsValue;
        /// <summary>
        /// WithoutFunds and RemainingDaysForFund are stored independently. Setting one never
        /// changes the other.
        /// </summary>
        public bool WithoutFunds 
        { 
            get
            {
                return withoutFundsValue;
            }

            set
            {
                withoutFundsValue = value;
            }
        }

        private int remainingDaysForFundValue;
        /// <summary>
        /// Zero and negative day counts are stored as given, and the default is 0.
        /// </summary>
        public int RemainingDaysForFund 
        { 
            get
            {
                return remainingDaysForFundValue;
            }

            set
            {
                remainingDaysForFundValue = value;
            }
        }

        /// <summary>
        /// Corresponds to margin enabled (when all suitability questions are answered for margin:
        /// Like Advisory Services and Experience, etc...) when null means that there is an error with the suitability questions
        /// or the questions are not answered, this flag could be used to request the margin modification but not block it
        /// then the response is not needed conclusive
        /// </summary>
        private bool? enableMarginValue;
        /// <summary>
        /// Corresponds to margin enabled (when all suitability questions are answered for margin:
        /// Like Advisory Services and Experience, etc...) when null means that there is an error with the suitability questions
        /// or the questions are not answered, this flag could be used to request the margin modification but not block it
        /// then the response is not needed conclusive
        /// </summary>
        public bool? EnableMargin 
        { 
            // An unset instance reads null. Callers must check HasValue before using Value, or
            // reading Value throws.
            get
            {
                return enableMarginValue;
            }

            set
            {
                enableMarginValue = value;
            }
        }

        private string investmentKnowledgeValue;
        /// <summary>
        /// Suitability answers are free strings with no check against allowed values here. Null
        /// means the answer was never set.
        /// </summary>
        public string InvestmentKnowledge 
        { 
            get
            {
                return investmentKnowledgeValue;
            }

            set
            {
                investmentKnowledgeValue = value;
            }
        }

        private string fundingSpecificValue;
        public string FundingSpecific 
        { 
            get
            {
                return fundingSpecificValue;
            }

            set
            {
                fundingSpecificValue = value;
            }
        }

        /// <summary>The account's trading options by name (its "LongBuyingPower", the cash it can buy with).</summary>
        public System.Collections.Generic.Dictionary<string, string> TradingAccountOptions { get; set; }

        private string investmentValueRangeValue;
        public string InvestmentValueRange 
        { 
            get
            {
                return investmentValueRangeValue;
            }

            set
            {
                investmentValueRangeValue = value;
            }
        }

        private string liquidityNeedsValue;
        public string LiquidityNeeds 
        { 
            get
            {
                return liquidityNeedsValue;
            }

            set
            {
                liquidityNeedsValue = value;
            }
        }

        private decimal? annualExpensesValue;
        /// <summary>
        /// These are nullable so an unanswered question stays null instead of reading as 0, unlike
        /// the non-nullable portfolio figures below.
        /// </summary>
        public decimal? AnnualExpenses 
        { 
            get
            {
                return annualExpensesValue;
            }

            set
            {
                annualExpensesValue = value;
            }
        }

        private decimal? specialExpensesValue;
        public decimal? SpecialExpenses 
        { 
            get
            {
                return specialExpensesValue;
            }

            set
            {
                specialExpensesValue = value;
            }
        }

        private string specialExpensesTimeFrameValue;
        /// <summary>
        /// The time frame is kept apart from SpecialExpenses. Nothing checks that one is present
        /// when the other is.
        /// </summary>
        public string SpecialExpensesTimeFrame 
        { 
            get
            {
                return specialExpensesTimeFrameValue;
            }

            set
            {
                specialExpensesTimeFrameValue = value;
            }
        }

        private decimal? netWorthOtherValue;
        public decimal? NetWorthOther 
        { 
            get
            {
                return netWorthOtherValue;
            }

            set
            {
                netWorthOtherValue = value;
            }
        }

        /// <summary>
        /// Self-Directed Trading account custodied at Jalvitor Clearing
        /// </summary>
        private ClearingAccountType typeValue;
        /// <summary>
        /// Self-Directed Trading account custodied at Jalvitor Clearing
        /// </summary>
        public ClearingAccountType Type 
        { 
            // Type and Typename are set separately. Whoever fills this object must keep the enum
            // and its display text in step.
            get
            {
                return typeValue;
            }

            set
            {
                typeValue = value;
            }
        }

        private string typenameValue;
        public string Typename 
        { 
            get
            {
                return typenameValue;
            }

            set
            {
                typenameValue = value;
            }
        }

        private ClearingAccountStatus statusValue;
        public ClearingAccountStatus Status 
        { 
            // Status and StatusName follow the same rule: the code and its text are not derived
            // from each other.
            get
            {
                return statusValue;
            }

            set
            {
                statusValue = value;
            }
        }

        private string statusNameValue;
        public string StatusName 
        { 
            get
            {
                return statusNameValue;
            }

            set
            {
                statusNameValue = value;
            }
        }

        /// <summary>
        /// Streams and  array of the features for that account 
        /// </summary>
        private IEnumerable<string> accountFeaturesValue;
        /// <summary>
        /// Streams and  array of the features for that account 
        /// </summary>
        public IEnumerable<string> AccountFeatures 
        { 
            // The getter hands back the stored reference, so a caller sees later changes to the
            // assigned collection. It returns null if never set. If a lazy sequence is assigned,
            // each enumeration runs it again.
            get
            {
                return accountFeaturesValue;
            }

            set
            {
                accountFeaturesValue = value;
            }
        }

        private string trustNameValue;
        public string TrustName 
        { 
            get
            {
                return trustNameValue;
            }

            set
            {
                trustNameValue = value;
            }
        }

        private string trustTaxPayerIdNumberValue;
        /// <summary>
        /// The tax payer id is returned exactly as stored, so anything that serializes this object
        /// carries it in full.
        /// </summary>
        public string TrustTaxPayerIdNumber
        { 
            get
            {
                return trustTaxPayerIdNumberValue;
            }

            set
            {
                trustTaxPayerIdNumberValue = value;
            }
        }

        private string trustEmailValue;
        public string TrustEmail
        { 
            get
            {
                return trustEmailValue;
            }

            set
            {
                trustEmailValue = value;
            }
        }

        /// <summary>
        /// Portfolio total value (only for clearing accounts)
        /// </summary>
        private decimal totalValueValue;
        /// <summary>
        /// Portfolio total value (only for clearing accounts)
        /// </summary>
        public decimal TotalValue 
        { 
            // The portfolio figures are non-nullable decimals. An account that isn't a clearing
            // account reads 0 here rather than having no value.
            get
            {
                return totalValueValue;
            }

            set
            {
                totalValueValue = value;
            }
        }

        /// <summary>
        /// Cash available to invest (only for clearing accounts)
        /// </summary>
        private decimal cashInvestValue;
        /// <summary>
        /// Cash available to invest (only for clearing accounts)
        /// </summary>
        public decimal CashInvest 
        { 
            get
            {
                return cashInvestValue;
            }

            set
            {
                cashInvestValue = value;
            }
        }

        /// <summary>
        /// Current value of securities in account (only for clearing accounts)
        /// </summary>
        private decimal marketValueValue;
        /// <summary>
        /// Current value of securities in account (only for clearing accounts)
        /// </summary>
        public decimal MarketValue 
        { 
            get
            {
                return marketValueValue;
            }

            set
            {
                marketValueValue = value;
            }
        }

        /// <summary>
        /// Sum of security cost (only for clearing accounts)
        /// </summary>
        private decimal costBasisValue;
        /// <summary>
        /// Sum of security cost (only for clearing accounts)
        /// </summary>
        public decimal CostBasis 
        { 
            get
            {
                return costBasisValue;
            }

            set
            {
                costBasisValue = value;
            }
        }

        /// <summary>
        /// Market value less cost (only for clearing accounts)
        /// </summary>
        private decimal gainLossValue;
        /// <summary>
        /// Market value less cost (only for clearing accounts)
        /// </summary>
        public decimal GainLoss 
        { 
            // GainLoss is stored, not computed. For example, MarketValue 1200 with CostBasis 1000
            // gives 200 only if the producer sets it that way.
            get
            {
                return gainLossValue;
            }

            set
            {
                gainLossValue = value;
            }
        }

        /// <summary>
        /// (only for clearing accounts)
        /// </summary>
        private decimal gainLosspercentValue;
        /// <summary>
        /// (only for clearing accounts)
        /// </summary>
        public decimal GainLosspercent 
        { 
            // This percentage is also stored as given. For example, 200 gained on a cost of 1000
            // is 20 percent, and the producer decides whether that is written as 20 or 0.20.
            get
            {
                return gainLosspercentValue;
            }

            set
            {
                gainLosspercentValue = value;
            }
        }

        /// <summary>
        /// (only for clearing accounts)
        /// </summary>
        private decimal amountAvailableToWithdrawValue;
        /// <summary>
        /// (only for clearing accounts)
        /// </summary>
        public decimal AmountAvailableToWithdraw 
        { 
            // The withdrawable amount is not checked against CashInvest or TotalValue.
            get
            {
                return amountAvailableToWithdrawValue;
            }

            set
            {
                amountAvailableToWithdrawValue = value;
            }
        }

        /// <summary>
        /// Type of cash investment on account (only for clearing accounts)
        /// </summary>
        private decimal cashInvestpercentValue;
        /// <summary>
        /// Type of cash investment on account (only for clearing accounts)
        /// </summary>
        public decimal CashInvestpercent 
        { 
            get
            {
                return cashInvestpercentValue;
            }

            set
            {
                cashInvestpercentValue = value;
            }
        }
        
        /// <summary>
        /// Marks an account as an extend margin
        /// account
        /// </summary>
        private bool extendMarginValue;
        /// <summary>
        /// Marks an account as an extend margin
        /// account
        /// </summary>
        public bool ExtendMargin 
        { 
            // ExtendMargin is independent of EnableMargin, and neither is derived from the other.
            get
            {
                return extendMarginValue;
            }

            set
            {
                extendMarginValue = value;
            }
        }

        private string oAuthMigrationStatusValue;
        /// <summary>
        /// Will inform if a client has started the process to migrate its credentials to use OAuth and it gives detailed information about where in the pipeline and if there is anything wrong
        /// on it
        /// </summary>
        public string OAuthMigrationStatus
        {
            get
            {
                // This is free text, and null when no migration status has been set.
                return oAuthMigrationStatusValue;
            }
            set
            {
                oAuthMigrationStatusValue = value;
            }
        }

        private string updateEligibilityValue;
        /// <summary>
        /// will document if an account has the flag Update Eligibility Date in it
        /// </summary>
        public string UpdateEligibility
        {
            get
            {
                return updateEligibilityValue;
            }
            set
            {
                updateEligibilityValue = value;
            }
        }

        private DateTime openedDateValue;
        /// <summary>
        /// will document the date an Account was opened
        /// </summary>
        public DateTime OpenedDate
        {
            // This is a non-nullable DateTime, so an unset opened date reads as DateTime.MinValue
            // and not as null.
            get
            {
                return openedDateValue;
            }
            set
            {
                openedDateValue = value;
            }
        }
        private bool hasNicknameValue;
        /// <summary>
        /// will document if an account has a nickname
        /// </summary>
        public bool HasNickname
        {
            get
            {
                // The flag is stored on its own and is not derived from any nickname text.
                return hasNicknameValue;
            }
            set
            {
                hasNicknameValue = value;
            }
        }
        private bool pendingSpousalConsentValue;
        /// <summary>
        /// this flag can be use ut when the account is at the status pending spousal consent (specific to IRAs)
        /// </summary>
        public bool PendingSpousalConsent
        {
            get
            {
                // PendingSpousalConsent and SpousalConsentEmail are set independently, so the
                // email can be null while the flag is true.
                return pendingSpousalConsentValue;
            }
            set
            {
                pendingSpousalConsentValue = value;
            }
        }
        private string spousalConsentEmailValue;
        /// <summary>
        /// get the email that is going to be use to send the spousal consent request email
        /// </summary>
        public string SpousalConsentEmail
        {
            get
            {
                return spousalConsentEmailValue;
            }
            set
            {
                spousalConsentEmailValue = value;
            }
        }

        private bool isIraValue;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is IRA.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is IRA; otherwise, <c>false</c>.
        /// </value>
        public bool IsIra
        {
            get
            {
                // IsIra is a stored flag. It is not worked out from Type or Typename.
                return isIraValue;
            }
            set
            {
                isIraValue = value;
            }
        }
        private bool isSbbValue;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is SBB.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is SBB; otherwise, <c>false</c>.
        /// </value>
        public bool IsSBB
        {
            get
            {
                // IsSBB is a stored flag too, and no other member of this class derives it.
                return isSbbValue;
            }
            set
            {
                isSbbValue = value;
            }
        }
        public bool IsDebit { get; set; }
        public string BrokerageAccntNo { get; set; }
        /// <summary>The ids its past performance is asked for by: broker account, broker and representative.</summary>
        public string BrokerAccountId { get; set; }
        public string BrokerId { get; set; }
        public string BrokerRep { get; set; }
        /// <summary>The firm (organization) the account is held with.</summary>
        public int OrganizationId { get; set; }

        // The names the invest activity list reads the account by: the bank's number of the
        // brokerage account, the label it shows and the nickname.
        [Newtonsoft.Json.JsonIgnore] public string BankUsageNumber => BrokerageAccntNo;
        [Newtonsoft.Json.JsonIgnore] public string DescriptiveName => LabelToDisplay;
        [Newtonsoft.Json.JsonIgnore] public string NickName => Nickname;

        /// <summary>The holding the stock page shows the account with.</summary>
        public Jalvitor.Udb.Mobile.Models.PortfolioPositionModel Position { get; set; }
        /// <summary>The account as a brokerage transfer lists it: available balance, display number, term, rate and whether it is a standard or forecast account.</summary>
        [Newtonsoft.Json.JsonIgnore] public decimal? Available { get => AvailableBalance; set => AvailableBalance = value; }
        [Newtonsoft.Json.JsonIgnore] public string DisplayAccountNumber { get => AccountNumberDisplay; set => AccountNumberDisplay = value; }
        public DateTime? MaturityDate { get; set; }
        public int? TermInMonths { get; set; }
        public string Description { get; set; }
        public string AccountRelationship { get; set; }
        public bool IsStandardAccount { get; set; }
        public bool IsForecastAccount { get; set; }
        public string ApyRate { get; set; }

        // The account as the portfolio reads it: trading on margin, whether it is a cash wallet (no
        // such account here), its cash (the buying power the account's options give) and its
        // details' account (id, name, type).
        [Newtonsoft.Json.JsonIgnore] public bool IsMargin => EnableMargin == true;
        [Newtonsoft.Json.JsonIgnore] public bool IsWalletAccount => false;
        [Newtonsoft.Json.JsonIgnore] public decimal? CashBalanceAmount => TradingAccountOptions != null && TradingAccountOptions.TryGetValue("LongBuyingPower", out var cash) && decimal.TryParse(cash, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var amount) ? amount : null;
        [Newtonsoft.Json.JsonIgnore] public TradingDetailsAccount Account => new TradingDetailsAccount { AccountId = AccountId, Name = Name, AccountType = AccountType };
    
        /// <summary>The account's id, as text.</summary>
        [Newtonsoft.Json.JsonIgnore, System.Text.Json.Serialization.JsonIgnore]
        public string SelfDirectedAccountId { get => Id.ToString(); set => Id = int.TryParse(value, out var id) ? id : 0; }
    }
}
