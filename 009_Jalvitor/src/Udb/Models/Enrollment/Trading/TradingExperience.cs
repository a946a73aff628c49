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
    }
}
