using System;
using System.ComponentModel.DataAnnotations;
using Jalvitor.Udb.Models.Accounts.Interfaces;
using Jalvitor.Udb.Models.JalvitorClearing;
using JsonAttributes = Newtonsoft.Json;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// this represents the details necesaries for the Self Directed Trading accounts (ITS and Vetical Accounts, both go togheter in this object)
    /// </summary>
    public sealed class SelfDirectedTradingDetails : PortfolioOverview, IHasProcessDates, IHasPrimaryOwnerName
    {
        /// <summary>
        /// gets or sets a string representing the Trading account type (Traditional IRA, Investment Individual, Roth IRA, etc)
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// gets or sets a string representing the Annual Income Range (will be stored as Angular view enum)
        /// </summary>
        public string AnnualIncomeRange { get; set; }
        /// <summary>
        /// gets or sets a string representing the Liquid Networth Range (will be stored as Angular view enum)
        /// </summary>
        public string LiquidNetworthRange { get; set; }
        /// <summary>
        /// gets or sets a string representing the Funding Source (will be stored as Angular view enum)
        /// </summary>
        public string FundingSource { get; set; }
        /// <summary>
        /// gets or sets the Taxbrakcet for the ITS account
        /// </summary>
        public decimal? TaxBracket { get; set; }
        /// <summary>
        /// gets or sets a string representing the Investment Objective (will be stored as Angular view enum)
        /// </summary>
        public string InvestmentObjective { get; set; }
        /// <summary>
        /// gets or sets a string representing the timehorizon (will be stored as Angular view enum)
        /// </summary>
        public string TimeHorizon { get; set; }
        /// <summary>
        /// gets or sets a string representing the Risk Tolerance (will be stored as Angular view enum)
        /// </summary>
        public string RiskTolerance { get; set; }
        /// <summary>
        /// gets or sets a string representing the Dividend Cash Options (will be stored as Angular view enum)
        /// </summary>
        public string DividendCashOptions { get; set; }
        /// <summary>
        /// gets or sets a string representing the Margins Experience (will be stored as Angular view enum)
        /// </summary>
        public string MarginsExperience { get; set; }
        /// <summary>
        /// gets or sets a string representing the Stocks Experience (will be stored as Angular view enum)
        /// </summary>
        public string StocksExperience { get; set; }
        /// <summary>
        /// gets or sets a string representing the Annuity Experience  (will be stored as Angular view enum)
        /// </summary>
        public string AnnuitiesExperience { get; set; }
        /// <summary>
        /// gets or sets a string representing the Alternative Investment Experience (will be stored as Angular view enum)
        /// </summary>
        public string AlternativeInvestmentsExperience { get; set; }
        /// <summary>
        /// gets or sets a string representing the Bonds Experience (will be stored as Angular view enum)
        /// </summary>
        public string BondsExperience { get; set; }
        /// <summary>
        /// gets or sets a string representing the Mutual Fund Experience (will be stored as Angular view enum)
        /// </summary>
        public string MutualFundsExperience { get; set; }
        /// <summary>
        /// gets or sets a string representing the Options Experience (will be stored as Angular view enum)
        /// </summary>
        public string OptionsExperience { get; set; }
        /// <summary>
        /// gets or sets an Int representing the amount of trades the end user have done
        /// </summary>
        public int OptionsTransactionsExperience { get; set; }
        /// <summary>
        /// gets or sets a string with a Custome message (text area), that already will be set default.
        /// </summary>
        public string MoneyFundInstructions { get; set; }
        /// <summary>
        /// gets or sets a marker showed the day when the account was created
        /// </summary>
        public DateTime? DateOpened { get; set; }
        /// <summary>
        /// gets or sets a marker showed the day when the account should be consider maturity (in case of some IRA's accounts)
        /// </summary>
        public DateTime? MaturityDate { get; set; }
        /// <summary>
        /// gets a sets a string with the FirstName LastName Or Name if it is the owner of the account, following the agreement this is the manner in whic we must search all
        /// the accounts for a particular user
        /// </summary>
        public string PrimaryOwnerName { get; set; }

        // The account's details as the stock page and the portfolio read them: its number, its
        // kind, the position it holds, the account itself and the stock updated last.
        public TradingFinancialInformation FinancialInformation { get; set; }
        public TradingAccountData AccountData { get; set; }
        public TradingDisclosureInformation DisclosureInformation { get; set; }
        public TradingDetailsAccount Account { get; set; }
        public string LastUpdateSymbol { get; set; }
    }

    public sealed class TradingFinancialInformation
    {
        public TradingAccountModel AccountModel { get; set; }
    }

    public sealed class TradingAccountModel
    {
        public TradingPosition Position { get; set; }
    }

    public sealed class TradingPosition
    {
        public double Change { get; set; }
        public double PercentageChange { get; set; }
        public double AverageCost { get; set; }
        public double CurrentMarketValue { get; set; }
        public double CurrentStockPrice { get; set; }
        public double FraccionalShares { get; set; }
        public double SharesOwned { get; set; }
        public double UnitCost { get; set; }
        public double CostBasis { get; set; }
        public double TotalCost { get; set; }
    }

    public sealed class TradingAccountData
    {
        public TradingAccountInfo Info { get; set; }
    }

    public sealed class TradingAccountInfo
    {
        public string AccountNumber { get; set; }
    }

    public sealed class TradingDisclosureInformation
    {
        public string AccountType { get; set; }
    }

    public sealed class TradingDetailsAccount
    {
        public int AccountId { get; set; }
        public string Name { get; set; }
        public string AccountType { get; set; }
        public bool HasOptions { get; set; }
    }

    public enum SelfDirectedTradingAccountType
    {
        Individual,
        Joint
    }
}
