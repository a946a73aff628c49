/*
 * Holds one portfolio holding as plain properties; the only derived value is AssetDescription,
 * which returns the symbol. Several figures are kept twice in separate storage with different
 * types: MarketValue and CurrentMarketValue, int Shares and decimal SharesOwned, decimal
 * DayChangePercentage and double DayChangePercent. Nothing copies one into the other, so a writer
 * has to set the one its reader uses.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Models.JalvitorClearing;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Models
{
    public sealed class PortfolioPositionModel
    {
        private string symbol;
        private string assetName;
        private decimal totalValue;
        private decimal dayChange;
        private decimal dayChangePercentage;
        private ValueMovementType type;
        private string _adaDescription;
        private string _automationId;
        private PortfolioPosition _position;
        private decimal _marketValue;
        private int _shares;
        private decimal _buyingPower;
        private string _totalValueWithShares;
        private string _accountNumber;
        private SelfDirectedTradingAccount _investmentAccount;
        private bool isJalvitorElite;

        public string Symbol { get => symbol; set => symbol = value; }
        public string AssetName { get => assetName; set => assetName = value; }
        public decimal TotalValue { get => totalValue; set => totalValue = value; }
        public decimal DayChange { get => dayChange; set => dayChange = value; }
        public decimal DayChangePercentage { set => dayChangePercentage = value; }
        public ValueMovementType Type { get => type; set => type = value; }
        public string ADADescription { get => _adaDescription; set => _adaDescription = value; }
        public string AutomationID { get => _automationId; set => _automationId = value; }
        public PortfolioPosition Position { get => _position; set => _position = value; }
        /// <summary>
        /// Separate from CurrentMarketValue; each keeps only what was assigned to it.
        /// </summary>
        public decimal MarketValue { get => _marketValue; set => _marketValue = value; }
        /// <summary>
        /// Whole shares only; fractional counts can be held in the decimal SharesOwned or
        /// FraccionalShares instead.
        /// </summary>
        public int Shares { get => _shares; set => _shares = value; }
        public decimal BuyingPower { get => _buyingPower; set => _buyingPower = value; }
        public string TotalValueWithShares { set => _totalValueWithShares = value; }
        public string AccountNumber { get => _accountNumber; set => _accountNumber = value; }
        public SelfDirectedTradingAccount InvesmentAccount { get => _investmentAccount; set => _investmentAccount = value; }
        /// <summary>
        /// Reads the symbol field directly, so it always matches Symbol.
        /// </summary>
        public string AssetDescription => symbol;
        public bool IsJalvitorElite { get => isJalvitorElite; set => isJalvitorElite = value; }

        // A holding as the stock page and the portfolio read it: its costs, shares, changes and
        // current values, the instrument it is of and the kind of position.
        public decimal CurrentMarketValue { get; set; }
        public decimal AverageCost { get; set; }
        public decimal SharesOwned { get; set; }
        public decimal TotalCost { get; set; }
        public decimal Change { get; set; }
        public decimal PercentageChange { get; set; }
        public decimal CurrentStockPrice { get; set; }
        public decimal FraccionalShares { get; set; }
        public decimal UnitCost { get; set; }
        /// <summary>
        /// CostBasis, TotalCost, UnitCost and AverageCost are each separate stored values; none is
        /// computed from SharesOwned here.
        /// </summary>
        public decimal CostBasis { get; set; }
        public string Cusip { get; set; }
        /// <summary>
        /// A double, while DayChangePercentage is decimal; moving a value between them needs an
        /// explicit cast and can lose decimal precision.
        /// </summary>
        public double DayChangePercent { get; set; }
        public Equity Equity { get; set; }
        public string PositionType { get; set; }
        public string ProductType { get; set; }
        public decimal ShareOrContractCount { get; set; }
        public int SlotNumber { get; set; }
        /// <summary>
        /// Stored apart from CurrentStockPrice; neither updates the other.
        /// </summary>
        public decimal UpdatedPrice { get; set; }
    }
}
