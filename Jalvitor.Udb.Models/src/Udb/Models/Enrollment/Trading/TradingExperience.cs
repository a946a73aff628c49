using System.Runtime.CompilerServices;
namespace Jalvitor.Udb.Models.Enrollment.Trading
{
    /// <summary>
    /// Model to communicate with the [dbo].[TradingExperience] entity.
    /// </summary>
    public sealed class TradingExperience
    {
        /// <summary>
        ///  Name with the details of years, since the securities were traded.
        /// </summary>
        public string Name { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// It contains the details of the years by bonds, mutual funds, insurance and stock options securities.
        /// </summary>
        public string Experience { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    
        /// <summary>The account the experience is recorded for: its type, its number and whether it is restricted.</summary>
        public string AccountType { get; set; }
        public string AccountNumber { get; set; }
        public bool Restricted { get; set; }

        public TradingExperience()
        {
        }

        /// <summary>An experience of a kind of security at a level (as the edit screen lists them).</summary>
        public TradingExperience(TradingCategory category, TradingLevel level)
        {
            Category = category;
            Level = level;
        }

        public TradingCategory Category { get; set; }
        public TradingLevel Level { get; set; }

        /// <summary>The level a catalog key names (none of the above for a key that names none).</summary>
        public static TradingLevel LevelOf(string key)
            => System.Enum.TryParse(key, true, out TradingLevel level) ? level : TradingLevel.NoneOfTheAbove;
    }

    /// <summary>The kinds of security an experience is recorded for.</summary>
    public enum TradingCategory
    {
        Margin,
        Stock,
        Annuity,
        Bond,
        MutualFund,
        Option,
        OptionTransactions
    }

    /// <summary>The experience levels (only the one the callers name).</summary>
    public enum TradingLevel
    {
        NoneOfTheAbove
    }
}
